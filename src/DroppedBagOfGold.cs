/*
 * Runs a found-gold encounter with two choices, each with an even chance of a good or a bad page.
 * Turning the bag in may reward a rare item, which TakeEquipment equips or offers through an
 * EquipDialogue modal. Taking the bag rolls a gold amount and stores it in randoGold;
 * LeaveWithGold adds that amount and PayFine removes it.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class DroppedBagOfGold : MonoBehaviour
{
    [Header("Screens Objects")]
    public GameObject initial;
    public GameObject TurnIngood;
    public GameObject TurnInBad;
    public GameObject TakeGood;
    public GameObject TakeBad;

    [Header("Other Objects")]
    public GameObject equipmentObj;
    public Text takeGoodText;
    public Text takeBadText;

    public GameObject equipmentModal;

    /// <summary>
    /// Set by TurnIn on its good outcome; TakeEquipment relies on that having happened first.
    /// </summary>
    EquipmentScriptableObject item;

    int randoGold;

    public void OnEnable()
    {
        initial.SetActive(true);
        initial.AddComponent<CanvasGroup>();
        TurnIngood.SetActive(false);
        TurnIngood.AddComponent<CanvasGroup>();
        TurnInBad.SetActive(false);
        TurnInBad.AddComponent<CanvasGroup>();
        TakeGood.SetActive(false);
        TakeGood.AddComponent<CanvasGroup>();
        TakeBad.SetActive(false);
        TakeBad.AddComponent<CanvasGroup>();
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void TurnIn()
    {
        EventManager.instance.PageTurned();
        // Range(0, 2) yields 0 or 1, so each outcome has a 50% chance.
        int randomNumber = UnityEngine.Random.Range(0, 2);
        if (randomNumber == 0)
        {
            EventManager.instance.SwitchPages(initial, TurnIngood);
            item = EquipmentManager.instance.GetRandomGear("rare");
            equipmentObj.GetComponent<ItemCardBuilder>().BuildCard(item);
        }
        else
        {
            EventManager.instance.SwitchPages(initial, TurnInBad);
        }
    }

    public void TakeEquipment() //Gives the equipment and then leaves the scene
    {
        int equipmentSlot = (int)item.equipmentSlot;
        if (PlayerManager.instance.playerStats.playerEquipment[equipmentSlot] == null)
        {
            EquipmentManager.instance.EquipItem(item);
            Leave();
        }
        else
        {
            GameObject newItemModal = Instantiate(equipmentModal);
            newItemModal.GetComponent<EquipDialogue>().BuildDialogue(item, 0, "event");
        }
    }

    public void Take()
    {
        EventManager.instance.PageTurned();

        int randomNumber = UnityEngine.Random.Range(0, 2);
        if (randomNumber == 0)
        {
            // Upper bounds are exclusive, so the good page shows 120 to 299 gold and the bad page
            // 70 to 199. The same value is kept for the later payout or fine.
            randoGold = UnityEngine.Random.Range(120, 300);
            EventManager.instance.SwitchPages(initial, TakeGood);
            takeGoodText.text = randoGold.ToString();
        }
        else
        {
            randoGold = UnityEngine.Random.Range(70, 200);
            EventManager.instance.SwitchPages(initial, TakeBad);
            takeBadText.text = randoGold.ToString();
        }
    }

    public void LeaveWithGold()
    {
        PlayerManager.instance.playerStats.playerGold += randoGold;
        PlayerManager.instance.PlayerProgress.goldEarned += randoGold;
        Leave();
    }

    public void PayFine()
    {
        PlayerManager.instance.playerStats.playerGold -= randoGold;
        // A fine larger than the purse leaves gold at 0: with 50 gold, a fine of 120 ends at 0,
        // not -70.
        if(PlayerManager.instance.playerStats.playerGold < 0)
        {
            PlayerManager.instance.playerStats.playerGold = 0;
        }
        Leave();
    }
}
