/*
 * Opens a PotionModal whenever the potion deck holds more than ten potions and no modal is open.
 */
using UnityEngine;

public class sixOdRule : MonoBehaviour, Iodyssey
{
    //if player has greater than ten, then make them remove one potion
    public GameObject potionModal;
    public Transform canvasElement;
    public bool modalOpen;

    public void SetupOdyssey()
    {
        modalOpen = false;
        canvasElement = GameObject.Find("GUIoverlay").transform;
    }

    void Update()
    {
        // With 12 potions, one removal leaves 11, so the modal opens again once modalOpen is
        // cleared.
        if(!modalOpen && PlayerManager.instance.playerStats.potionDeck.Count > 10)
        {
           GameObject potionObject = Instantiate(potionModal, canvasElement);
           potionObject.GetComponent<PotionModal>().BuildThis(gameObject);

            modalOpen = true;
            GameManager.instance.inMenu = true;
        }
    }
}
