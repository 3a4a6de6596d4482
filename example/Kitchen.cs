/*
 * Builds a kitchen scene in code: a canvas holding a shelf, a bowl with a collider, image and
 * Recipient, a talking chef, a button and a dialogue manager. The constructor fills the bowl's six
 * look fields by reflection and sends Start to the bowl, chef and manager, so it must run before
 * any drag. DragOnto then plays one drag from the shelf to a target, sending the collision message
 * while button 0 reads as released.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

// The kitchen scene as the Inspector fills it, and the player's mouse moves on it.
public class Kitchen
{
    public GameObject canvas = new GameObject("Canvas"), shelf = new GameObject("Shelf"), bowl = new GameObject("BOWL");
    public Image bowlImage;
    public DialogueTrigger chef = new GameObject("Chef").AddComponent<DialogueTrigger>();
    public ButtonHandler button = new GameObject("Button").AddComponent<ButtonHandler>();
    Recipient recipient;

    public Kitchen()
    {
        shelf.transform.SetParent(canvas.transform);
        shelf.transform.position = new Vector3(50, 0, 0);
        bowl.AddComponent<Collider2D>();
        bowlImage = bowl.AddComponent<Image>();
        recipient = bowl.AddComponent<Recipient>();
        // Set as Unity's serializer sets private [SerializeField] fields; the bowl starts empty.
        foreach (var field in new[] { "bowlEmpty", "bowl2", "bowl3", "bowl4", "bowl5", "bowl6" })
        {
            var look = new GameObject(field).AddComponent<Image>();
            look.sprite = new Sprite { name = field };
            // The ??= keeps only the first sprite, bowlEmpty, so the bowl starts empty and later
            // looks never replace it.
            bowlImage.sprite ??= look.sprite;
            typeof(Recipient).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(recipient, look);
        }
        chef.dialogue = new Dialogue01 { sentences = new[] { "Welcome!", "Drop the spoon in when it's done." } };
        var manager = new GameObject("DialogueManager").AddComponent<DialogueManager>();
        foreach (var started in new[] { bowl, chef.gameObject, manager.gameObject })
            started.SendMessage("Start");
    }

    // Drags a new object of that name from the shelf and releases button 0 over the target.
    public DragHandler DragOnto(string name, GameObject target)
    {
        var item = new GameObject(name);
        item.transform.SetParent(shelf.transform);
        // New items start at the shelf's position, (50, 0, 0).
        item.transform.position = shelf.transform.position;
        var drag = item.AddComponent<DragHandler>();
        drag.recipient = recipient;
        var pointer = new PointerEventData();
        drag.OnBeginDrag(pointer);
        Input.mousePosition = target.transform.position;
        drag.OnDrag(pointer);
        // GetMouseButtonUp(0) is true only while this message runs, and resetting to -1 keeps
        // later checks from seeing a release.
        Input.buttonUp = 0;
        item.SendMessage("OnTriggerStay2D", target.GetComponent<Collider2D>());
        Input.buttonUp = -1;
        return drag;
    }
}
