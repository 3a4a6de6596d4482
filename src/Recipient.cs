/*
 * Records ingredient names dropped into the bowl and, after each addition, picks the bowl sprite
 * and a dish name from their count and contents. FinishRecipe then loads scene index 2.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Recipient : MonoBehaviour
{
    /// <summary>
    /// Ingredient names in drop order; duplicates are kept and counted.
    /// </summary>
    private List<string> bowlList;
    [SerializeField]
    private Image bowlEmpty, bowl2, bowl3, bowl4, bowl5, bowl6;

   private string dish;
    
    void Start()
    {
        bowlList = new List<string>();
    }

    public void InsertIngredient(string ingredient)
    {
        bowlList.Add(ingredient);
        VerifyIngredients();
    }

    private void VerifyIngredients() {
        // Tested before the 2–3 range, so Sugar plus Eggs wins at count 2, while any other pair
        // falls to bowl3.
        if(bowlList.Contains("Sugar") && bowlList.Contains("Eggs") && bowlList.Count == 2)
        {
            dish = "Suspiros";
            this.gameObject.GetComponent<Image>().sprite = bowl2.sprite;
        }
        else if(bowlList.Count >= 2 && bowlList.Count < 4)
        {
            dish = "";
            this.gameObject.GetComponent<Image>().sprite = bowl3.sprite;
        }
        else if(bowlList.Contains("Flour") && bowlList.Contains("Sugar") && bowlList.Contains("Milk") && bowlList.Contains("Eggs") && bowlList.Count == 4)
        {
            dish = "Pudim";
            this.gameObject.GetComponent<Image>().sprite = bowl4.sprite;
        }
        else if(bowlList.Count >= 4 && bowlList.Count < 6)
        {
            dish = "";
            this.gameObject.GetComponent<Image>().sprite = bowl5.sprite;
        }
        else if(bowlList.Contains("Flour") && bowlList.Contains("Sugar") && bowlList.Contains("Milk") && bowlList.Contains("Eggs") && bowlList.Contains("Chocolate") && bowlList.Contains("Butter") && bowlList.Count == 6)
        {
            dish = "Brownie";
            this.gameObject.GetComponent<Image>().sprite = bowl6.sprite;
        }
    }

    public void FinishRecipe() {
        SceneManager.LoadScene(2);
    }
}
