/*
 * Loads a scene by its build index when a UI button calls it.
 */
using UnityEngine;

public class ButtonHandler : MonoBehaviour
{
    public void LoadSceneByIndex(int index) {
        UnityEngine.SceneManagement.SceneManager.LoadScene(index);
    }
}
