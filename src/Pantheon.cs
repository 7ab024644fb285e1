/*
 * Offers two purchases at 800 gold each, and both are enabled only when the player has that much.
 * One buys a random item from godItems; the other buys a random rare positive boon, applied at
 * once. A bought item is shown first and then equipped through TakeItem. TakeItem equips directly
 * into an empty slot or opens the equip dialogue when the slot is taken.
 */
using System.Collections.Generic;
using UnityEngine;

public class Pantheon : MonoBehaviour
{
    public GameObject initialArea;
    public UnityEngine.UI.Button blessingBtn;
    public UnityEngine.UI.Button itemBtn;
    public GameObject blessingArea;
    public UnityEngine.UI.Text blessingText;
    public GameObject itemArea;
    public List<EquipmentScriptableObject> godItems;
    public GameObject itemObj;
    public EquipmentScriptableObject item;
    public GameObject itemModal;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        blessingArea.SetActive(false);
        blessingArea.AddComponent<CanvasGroup>();
        itemArea.SetActive(false);
        itemArea.AddComponent<CanvasGroup>();
        if(PlayerManager.instance.playerStats.playerGold < 800)
        {
            itemBtn.interactable = false;
            blessingBtn.interactable = false;
        }
        else
        {
            itemBtn.interactable = true;
            blessingBtn.interactable = true;
        }
    }
    public void Leave()
    {
        EventManager.instance.Leave();
    }


    //player purchased acquire item.
    public void GetItem()
    {
        PlayerManager.instance.playerStats.playerGold -= 800;
        EventManager.instance.SwitchPages(initialArea, itemArea);
        // Integer Random.Range excludes Count, so every entry of godItems can be picked.
        int itemNumber = UnityEngine.Random.Range(0, godItems.Count);
        item = godItems[itemNumber];
        itemObj.GetComponent<ItemCardBuilder>().BuildCard(item);
    }

    public void TakeItem()
    {
        // The equipment slot enum value is used as the index into playerEquipment.
        int slot = (int)item.equipmentSlot;
        if(PlayerManager.instance.playerStats.playerEquipment[slot] == null)
        {
            EquipmentManager.instance.EquipItem(item);
            Leave();
        }
        else
        {
            // When the slot is taken, Leave is not called here; the dialogue, built with the
            // "event" context, takes over.
            GameObject modal = Instantiate(itemModal);
            modal.GetComponent<EquipDialogue>().BuildDialogue(item, 0, "event");
        }
    }
    //player purchased aquire blessing.
    public void GetBoon()
    {
        PlayerManager.instance.playerStats.playerGold -= 800;
        EventManager.instance.SwitchPages(initialArea, blessingArea);
        BoonScriptableObject boon = BoonManager.instance.GetGoodBoonByRarity("rare");
        BoonManager.instance.SetBoon(boon);
        blessingText.text = "You feel " + boon.boonName;
    }
}
