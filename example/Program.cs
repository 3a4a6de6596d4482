using UnityEngine.SceneManagement;

// Plays the host: the chef talks, then each number clicks the scene button with
// that build index and each other name is dragged onto the bowl.
var kitchen = new Kitchen();
kitchen.chef.TriggerDialogue();
foreach (var arg in args)
{
    if (int.TryParse(arg, out var index)) kitchen.button.LoadSceneByIndex(index);
    else kitchen.DragOnto(arg, kitchen.bowl);
    System.Console.WriteLine($"{arg}: bowl shows {kitchen.bowlImage.sprite.name}"
        + (SceneManager.loadedIndex is int loaded ? $", scene {loaded} loaded" : ""));
}
