/*
 * Keyboard or controller focus for the start screen, switching between two button groups with the
 * Cancel button. In the regular group the selected object is driven as a FancyButton, and in the
 * other as a MainGameMenu. Each frame, GetSelected keeps InputManager's currentButton in step with
 * the EventSystem selection and moves the hover visuals with it.
 */
using UnityEngine;
using UnityEngine.UI;

public class StartScreenInput : MonoBehaviour
{
    public GameObject startBtn;
    public GameObject menuBtn;

    public InputManager im;
    public bool regMenu;
    // Start is called before the first frame update
    public void Start()
    {
        // Without an InputManager, im stays null and Update does nothing.
        if(InputManager.instance)
        {
            regMenu = true;
            im = InputManager.instance;
            im.SetFirstSelected(startBtn);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (im)
        {
            if (Input.GetButtonDown("Cancel"))
            {
                // Cancel swaps groups. The current button first gets the exit call from its own
                // group's component, then selection jumps to the other group's first button.
                if (regMenu)
                {
                    regMenu = false;
                    im.currentButton.GetComponent<FancyButton>().PointerExit();
                    im.SetFirstSelected(menuBtn);
                    menuBtn.GetComponent<MainGameMenu>().OnHover();
                }
                else
                {
                    regMenu = true;
                    im.currentButton.GetComponent<MainGameMenu>().OffHover();
                    im.SetFirstSelected(startBtn);
                }
            }
            float v = Input.GetAxis("Vertical");
            GetSelected();
        }
    }

    void GetSelected()
    {
        if (regMenu)
        {
            // If the EventSystem has lost its selection, the remembered button is selected again.
            // If selection moved, the old button is un-hovered and the new object becomes
            // currentButton. Each object selected here needs a FancyButton, or these calls throw.
            if (im.eventSystem.currentSelectedGameObject != im.currentButton)
            {
                if (im.eventSystem.currentSelectedGameObject == null)
                {
                    im.eventSystem.SetSelectedGameObject(im.currentButton);
                    im.currentButton.GetComponent<FancyButton>().PointerEntered();
                }
                else
                {
                    im.currentButton.GetComponent<FancyButton>().PointerExit();
                    im.currentButton = im.eventSystem.currentSelectedGameObject;
                    im.currentButton.GetComponent<FancyButton>().PointerEntered();
                }
            }
        }
        else
        {
            // Same tracking for the menu group, using MainGameMenu hover calls.
            if (im.eventSystem.currentSelectedGameObject != im.currentButton)
            {
                if (im.eventSystem.currentSelectedGameObject == null)
                {
                    im.eventSystem.SetSelectedGameObject(im.currentButton);
                    im.currentButton.GetComponent<MainGameMenu>().OnHover();
                }
                else
                {
                    im.currentButton.GetComponent<MainGameMenu>().OffHover();
                    im.currentButton = im.eventSystem.currentSelectedGameObject;
                    im.currentButton.GetComponent<MainGameMenu>().OnHover();
                }
            }
        }
    }
}
