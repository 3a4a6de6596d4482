using UnityEngine.SceneManagement;

// Plays the host: the chef talks, then each name given is dragged onto the bowl.
var kitchen = new Kitchen();
kitchen.chef.TriggerDialogue();
foreach (var arg in args)
{
    kitchen.DragOnto(arg, kitchen.bowl);
    System.Console.WriteLine($"{arg}: bowl shows {kitchen.bowlImage.sprite.name}"
        + (SceneManager.loadedIndex is int loaded ? $", scene {loaded} loaded" : ""));
}
