/*
 * Shows a purchase dialogue that compares an offered piece of equipment with the item the player
 * wears in the same slot, then charges the discounted price and either stores or equips the new
 * item. BuildDialogue must run first, because it fills the item, cost and area fields that both
 * purchase methods read. The area string decides how the dialogue closes, handing control back to
 * the city screen, the event manager or the camp reward screen.
 */
using UnityEngine;
using UnityEngine.UI;

public class EquipDialogue : MonoBehaviour
{
    public GameObject newEquipment;
    public GameObject oldEquipment;
    private EquipmentScriptableObject thisEquipment;
    public Button equipBtn;
    private int goldCost;
    private string whatArea;
    public Text textarea;

    public void BuildDialogue(EquipmentScriptableObject thisItem, int cost, string area)
    {
        thisEquipment = thisItem;
        // The reduction is the rounded product of price and player discount: cost 100 with
        // discount 0.15 gives 15, so goldCost becomes 85.
        int discountPercent = Mathf.RoundToInt(cost * PlayerManager.instance.playerStats.playerDiscount);
        goldCost = cost - discountPercent;
        whatArea = area;
        newEquipment.GetComponent<ItemCardBuilder>().BuildCard(thisEquipment);
        int thisIndex = (int)thisEquipment.equipmentSlot;
        // The card for the worn item is found by casting the new item's slot to an index into
        // playerEquipment.
        oldEquipment.GetComponent<ItemCardBuilder>().BuildCard(PlayerManager.instance.playerStats.playerEquipment[thisIndex]);
        equipBtn.interactable = true;
    }

    public void GoBack()
    {
        // Closes the dialogue without charging gold or changing equipment.
        Destroy(gameObject);
    }

    public void PlaceInInventory()
    {
        //take cost
        PlayerManager.instance.playerStats.playerGold -= goldCost;
        PlayerManager.instance.PlayerProgress.goldEarned += goldCost;
        PlayerManager.instance.playerStats.equipmentInventory.Add(thisEquipment);

        // For the camp area the dialogue is not destroyed here, and the coroutine runs on this
        // object. An area that matches no branch still charges gold but leaves the dialogue open.
        if (whatArea == "city")
        {
            GameObject cityScreen = GameObject.Find("CityScreen");
            cityScreen.GetComponent<CityScreen>().PurchasedOverOther();
            Destroy(gameObject);
        }
        else if (whatArea == "event")
        {
            EventManager.instance.Leave();
            Destroy(gameObject);
        }
        else if (whatArea == "camp")
        {
            MyAnalytics.BoughtItem(thisEquipment);
            GameObject campRewardScreen = GameObject.Find("CampRewardScreen");
            StartCoroutine(campRewardScreen.GetComponent<CampRewardScreen>().LeaveAfterEquipment());
        }
        else if (whatArea == "eventReturn")
        {
            Destroy(gameObject);
        }
    }

    public void EquipThisItem()
    {
        //reduce player gold
        PlayerManager.instance.playerStats.playerGold -= goldCost;
        PlayerManager.instance.PlayerProgress.goldEarned += goldCost;
        //equip item
        EquipmentManager.instance.EquipItem(thisEquipment);
        
        if (whatArea == "city")
        {
            GameObject cityScreen = GameObject.Find("CityScreen");
            cityScreen.GetComponent<CityScreen>().PurchasedOverOther();
            Destroy(gameObject);            
        }
        else if (whatArea == "event")
        {
            EventManager.instance.Leave();
            Destroy(gameObject);
        }
        else if (whatArea == "camp")
        {
            MyAnalytics.BoughtItem(thisEquipment);
            GameObject campRewardScreen = GameObject.Find("CampRewardScreen");
            StartCoroutine(campRewardScreen.GetComponent<CampRewardScreen>().LeaveAfterEquipment());
        }
        else if (whatArea == "eventReturn")
        {
            Destroy(gameObject);
        }
    }
}
