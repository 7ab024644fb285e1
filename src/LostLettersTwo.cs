/*
 * Four-step event. TellNews, AcceptInvite and ViewRing each move forward one panel; ViewRing also
 * picks a random ring and shows it, and LeaveWithItem equips that ring. If the ring's slot is
 * empty it is equipped and the event ends; otherwise an equip dialogue is spawned and the event
 * stays open.
 */
using UnityEngine;

public class LostLettersTwo : MonoBehaviour
{
    //PanelObjects
    public GameObject initialArea;
    public GameObject secondArea;
    public GameObject thirdArea;
    public GameObject finalArea;
    public GameObject itemObj;
    public EquipmentScriptableObject item;
    public GameObject equipmentModal;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        secondArea.SetActive(false);
        thirdArea.SetActive(false);
        finalArea.SetActive(false);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void TellNews()
    {
        initialArea.SetActive(false);
        secondArea.SetActive(true);
    }

    public void AcceptInvite()
    {
        secondArea.SetActive(false);
        thirdArea.SetActive(true);
    }

    public void ViewRing()
    {
        thirdArea.SetActive(false);
        finalArea.SetActive(true);
        // Random.Range with int bounds excludes the upper bound, so the index runs from 0 to Count
        // - 1 of the ring list.
        int itemRng = Random.Range(0, EquipmentManager.instance.itemDatabase.ringDatabase.Count);
        item = EquipmentManager.instance.itemDatabase.ringDatabase[itemRng];
        itemObj.GetComponent<ItemCardBuilder>().BuildCard(item);
    }

    public void LeaveWithItem()
    {
        // The slot enum's int value indexes playerEquipment, and item is only chosen in ViewRing,
        // so ViewRing must run first.
        int itemConvert = (int)item.equipmentSlot;

        if (PlayerManager.instance.playerStats.playerEquipment[itemConvert] == null)
        {
            EquipmentManager.instance.EquipItem(item);
            Leave();
        }
        else
        {
            GameObject modal = Instantiate(equipmentModal);
            // Leave is not called on this path; the spawned dialogue gets the item together with
            // the 0 and "event" arguments.
            modal.GetComponent<EquipDialogue>().BuildDialogue(item, 0, "event");
        }
    }

}
