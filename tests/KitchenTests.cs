using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// One class, so that no two tests share the stand-in's Input and SceneManager at once.
public class KitchenTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so every test starts from its own Kitchen.
    /// </summary>
    Kitchen kitchen = new Kitchen();

    [Theory]
    [InlineData("Ingredients", 7)]
    [InlineData("Untagged", 50)]
    public void DraggedItemFollowsTheMouseUnderTheRootAndGoesBackOffAnIngredient(string tag, float x)
    {
        // The table sits at x 7 with a collider; tagged Ingredients, Sugar is expected to stay at
        // 7, and untagged, to end at x 50.
        var table = new GameObject("Table") { tag = tag };
        table.transform.position = new Vector3(7, 0, 0);
        table.AddComponent<Collider2D>();
        var sugar = kitchen.DragOnto("Sugar", table);
        Assert.Equal(new Vector3(x, 0, 0), sugar.transform.position);
        Assert.Same(kitchen.canvas.transform, sugar.transform.parent);
    }

    [Theory]
    [InlineData("bowl2", "Sugar", "Eggs")]
    [InlineData("bowl3", "Sugar", "Eggs", "Eggs")]
    [InlineData("bowl4", "Flour", "Sugar", "Milk", "Eggs")]
    [InlineData("bowl5", "Flour", "Sugar", "Milk", "Milk")]
    [InlineData("bowl6", "Flour", "Sugar", "Milk", "Eggs", "Chocolate", "Butter")]
    [InlineData("bowlEmpty", "Sugar")]
    public void IngredientsInTheBowlTellTheDish(string look, params string[] ingredients)
    {
        // Each dropped ingredient must end inactive; a lone Sugar still leaves bowlEmpty.
        foreach (var ingredient in ingredients)
            Assert.False(kitchen.DragOnto(ingredient, kitchen.bowl).gameObject.activeSelf);
        Assert.Equal(look, kitchen.bowlImage.sprite.name);
    }

    [Fact]
    public void SpoonLoadsScene2AndGoesBack()
    {
        var spoon = kitchen.DragOnto("Spoon", kitchen.bowl);
        Assert.Equal(2, SceneManager.loadedIndex);
        Assert.Equal(kitchen.shelf.transform.position, spoon.transform.position);
    }

    [Fact]
    public void SceneButtonLoadsItsIndex()
    {
        kitchen.button.LoadSceneByIndex(3);
        Assert.Equal(3, SceneManager.loadedIndex);
    }

    [Fact]
    public void ChefsSentencesAreLoggedInOrder()
    {
        var log = new System.IO.StringWriter();
        System.Console.SetOut(log);
        kitchen.chef.TriggerDialogue();
        // Console.WriteLine ends lines with Environment.NewLine, so this expectation holds only
        // where that is "\n".
        Assert.Equal("Welcome!\nDrop the spoon in when it's done.\n", log.ToString());
    }
}
