/*
 * Sells a fixed piece of equipment for 500 gold. The offer button is enabled only when the player
 * has at least 500 gold. Paying moves to a question page, whose answer picks one of four items and
 * shows it on the reward page. TakeItem then equips the item directly into an empty slot, or opens
 * a dialogue when that slot is taken.
 */
using UnityEngine;

//Page changing script
public class LegendaryBlacksmith : MonoBehaviour
{
    //pages
    public GameObject initialArea;
    public UnityEngine.UI.Button offerBtn;
    public GameObject questionArea;
    public GameObject rewardArea;
    //Equipment add settings
    public GameObject equipObj;
    public GameObject equipOveride;
    public EquipmentScriptableObject aegis;
    public EquipmentScriptableObject ares;
    public EquipmentScriptableObject cratos;
    public EquipmentScriptableObject helmet;
    private EquipmentScriptableObject selectedItem;

    //============Events
    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        questionArea.SetActive(false);
        questionArea.AddComponent<CanvasGroup>();

        rewardArea.SetActive(false);
        rewardArea.AddComponent<CanvasGroup>();

        //if not enough gold to pay, disable button
        if(PlayerManager.instance.playerStats.playerGold < 500)
        {
            offerBtn.interactable = false;
        }
        else
        {
            offerBtn.interactable = true;
        }

    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void OfferGold()
    {
        EventManager.instance.PageTurned();
        // The cost comes off gold and is also added to the gold-spent progress total.
        PlayerManager.instance.playerStats.playerGold -= 500;
        PlayerManager.instance.PlayerProgress.goldSpent += 500;
        EventManager.instance.SwitchPages(initialArea, questionArea);
    }

    public void ChoiceMade(string choice)
    {
        EventManager.instance.PageTurned();
        // protect gives aegis, glory gives ares, kill gives helmet, and any other answer gives
        // cratos.
        if(choice == "protect")
        {
            selectedItem = aegis;
        }
        else if(choice == "glory")
        {
            selectedItem = ares;
        }
        else if(choice == "kill")
        {
            selectedItem = helmet;
        }
        else
        {
            selectedItem = cratos;
        }
        equipObj.GetComponent<ItemCardBuilder>().BuildCard(selectedItem);
        EventManager.instance.SwitchPages(questionArea, rewardArea);
    }
    
    public void TakeItem()
    {
        // The item's slot enum value is the index into the player's equipment array; selectedItem
        // is only set by ChoiceMade, so that must run first.
        int index = (int)selectedItem.equipmentSlot;
        if (PlayerManager.instance.playerStats.playerEquipment[index] == null)
        {
            EquipmentManager.instance.EquipItem(selectedItem);
            Leave();
        }
        else
        {
            GameObject overideWindow = Instantiate(equipOveride);
            // With the slot occupied, the event stays open and the dialogue receives the item and
            // an event tag.
            overideWindow.GetComponent<EquipDialogue>().BuildDialogue(selectedItem, 0, "event");
        }
    }
}
