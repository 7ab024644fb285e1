/*
 * Runs a three-outcome encounter across five pages. ContinueForth compares player power with a
 * difficulty taken from the current hex and opens either the passed page or the failed page. From
 * the failed page, FailedGold takes a random sum of gold, and RemoveEquipment unequips a random
 * item and shows its card. Page changes go through EventManager.SwitchPages, and each page gets a
 * CanvasGroup when the object is enabled.
 */
using UnityEngine;

public class Mired : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject passedArea;
    public GameObject failedFirst;
    public GameObject failedGold;
    public GameObject failedEquipment;

    public UnityEngine.UI.Text goldText;
    int goldAmount;

    EquipmentScriptableObject selectedItem;
    public GameObject equipmentObj;

    /// <summary>
    /// Returns to the opening page each time the object is enabled and hides the four outcome
    /// pages.
    /// </summary>
    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        passedArea.SetActive(false);
        passedArea.AddComponent<CanvasGroup>();
        failedFirst.SetActive(false);
        failedFirst.AddComponent<CanvasGroup>();
        failedGold.SetActive(false);
        failedGold.AddComponent<CanvasGroup>();
        failedEquipment.SetActive(false);
        failedEquipment.AddComponent<CanvasGroup>();
    }
    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void ContinueForth()
    {
        EventManager.instance.PageTurned();
        int playerPow = PlayerManager.instance.playerStats.playerPower;
        // Difficulty is one above the hex level, so at hexLevel 2 a power of 3 passes and a power
        // of 2 fails.
        int diff = 1 + MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        if (playerPow >= diff)
        {
            EventManager.instance.SwitchPages(initialArea, passedArea);
        }
        else
        {
            EventManager.instance.SwitchPages(initialArea, failedFirst);
        }
    }

    public void FailedGold()
    {
        EventManager.instance.SwitchPages(failedFirst, failedGold);
        int playerGold = PlayerManager.instance.playerStats.playerGold;
        // Integer Random.Range excludes its upper bound, so the loss is 0 to 300.
        int lostGold = Random.Range(0, 301);
        // Caps the loss at the gold held. With 120 gold and a roll of 250, only 120 is taken, so
        // gold never drops below zero here.
        if (playerGold >= lostGold)
        {//player can afford it
            goldAmount = lostGold;
        }
        else
        {
            goldAmount = PlayerManager.instance.playerStats.playerGold;
        }
        PlayerManager.instance.playerStats.playerGold -= goldAmount;

        goldText.text = goldAmount.ToString();

    }

    /// <summary>
    /// Keeps drawing a slot from 0 to 5 until it finds one holding an item, then unequips that item
    /// and shows its card. With no item in the first six slots, nothing is taken.
    /// </summary>
    public void RemoveEquipment()
    {
        EventManager.instance.SwitchPages(failedFirst, failedEquipment);
        bool checkLoop = false;
        int itemNumber;
        bool hasItem = false;
        for (int i = 0; i < 6; i++)
        {
            if (PlayerManager.instance.playerStats.playerEquipment[i] != null)
            {
                hasItem = true;
            }
        }
        // The scan above guarantees that a filled slot exists, so without this exit the do-while
        // below would never end.
        if (!hasItem)
        {
            return;
        }
        do
        {
            itemNumber = Random.Range(0, 6);
            if (PlayerManager.instance.playerStats.playerEquipment[itemNumber] != null)
            {
                checkLoop = true;
            }
        } while (checkLoop == false);
        selectedItem = PlayerManager.instance.playerStats.playerEquipment[itemNumber];
        EquipmentManager.instance.UnequipItem(selectedItem);
        equipmentObj.GetComponent<ItemCardBuilder>().BuildCard(selectedItem);
    }


}
