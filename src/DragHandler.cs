/*
 * Drags a UI object with the mouse. Releasing it over the collider named BOWL hands it to the
 * Recipient, and releasing it elsewhere snaps it back to where the drag began.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class DragHandler : MonoBehaviour, IBeginDragHandler, IDragHandler
{
    public Recipient recipient;
    private Vector3 startPosition;
    
    public void OnBeginDrag(PointerEventData eventData)
    {
        // Saved so that drops which miss can return here.
        startPosition = transform.position;
        this.transform.SetParent(transform.root);
    }

    public void OnDrag(PointerEventData eventData)
    {
        this.transform.position = Input.mousePosition;
    }

    void OnTriggerStay2D(Collider2D other)
    {
        // A drop counts only while overlapping, in the frame the left button is released.
        if(Input.GetMouseButtonUp(0) && other.name == "BOWL")
        {
            if(gameObject.name == "Spoon"){
                recipient.FinishRecipe();
                this.transform.position = startPosition;
            }
            else{
                // The GameObject's name is the ingredient key that Recipient matches, such as
                // Sugar.
                recipient.InsertIngredient(this.gameObject.name);
                this.gameObject.SetActive(false);
            }
        }
        else if(Input.GetMouseButtonUp(0) && other.name != "BOWL" && other.tag != "Ingredients")
        {
          this.transform.position = startPosition;
        }
    }
}
