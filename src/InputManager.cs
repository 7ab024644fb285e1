/*
 * Keeps one shared instance that moves the EventSystem's selection to a given object, so keyboard
 * or controller navigation starts there.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class InputManager : MonoBehaviour
{
    public static InputManager instance;
    public EventSystem eventSystem;
    public GameObject currentButton;
    public bool gameaStartScreen;

    private void Awake()
    {
        // The first instance becomes the shared one; any later copy destroys its whole GameObject.
        if(instance == null)
        {
            instance = this;
        } else if(instance != this)
        {
            Destroy(this.gameObject);
        }

    }

    public void SetFirstSelected(GameObject item)
    {
        currentButton = item;
        eventSystem.firstSelectedGameObject = item;
        eventSystem.SetSelectedGameObject(currentButton);
    }
}
