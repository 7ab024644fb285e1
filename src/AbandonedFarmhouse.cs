/*
 * Runs a farmhouse event with random branches after the player reaches the door. Investigating the
 * noise gives an even chance of a goblin fight or 500 gold. Searching a room gives a one-in-three
 * chance each of uncommon gear, an uncommon potion or an ambush. The rolled gear or potion is kept
 * in private fields that TakeItemLeave and TakePotionLeave read later, so those must only follow
 * the matching SearchRoom outcome. Fight choices hand off to EventManager.EventFight and then
 * destroy this event's GameObject.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class AbandonedFarmhouse : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject atDoorArea;
    public EnemyScriptableObject goblin;
    public GameObject searchGoblin;
    public GameObject searchGold;
    public GameObject roomFight;
    public GameObject roomItem;
    public GameObject itemObj;
    /// <summary>
    /// Set only by the first branch of SearchRoom and null until then.
    /// </summary>
    private EquipmentScriptableObject item;
    public GameObject itemOveride;
    public GameObject roomPotion;
    public GameObject potionObj;
    /// <summary>
    /// Set only by the second branch of SearchRoom.
    /// </summary>
    private CardScriptableObject potion;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        atDoorArea.SetActive(false);
        atDoorArea.AddComponent<CanvasGroup>();

        searchGoblin.SetActive(false);
        searchGoblin.AddComponent<CanvasGroup>();

        searchGold.SetActive(false);
        searchGold.AddComponent<CanvasGroup>();

        roomFight.SetActive(false);
        roomFight.AddComponent<CanvasGroup>();

        roomItem.SetActive(false);
        roomItem.AddComponent<CanvasGroup>();

        roomPotion.SetActive(false);
        roomPotion.AddComponent<CanvasGroup>();
    }

    public void Resend()
    {
        int m = GameManager.instance.eventOrder.Count;
        // Random.Range with ints excludes the max, so with 10 events queued m is 6, 7 or 8. With
        // fewer than 4 entries both bounds are held at 0 or above, so the index stays valid.
        m = UnityEngine.Random.Range(Mathf.Max(0, m - 4), Mathf.Max(0, m - 1));
        GameManager.instance.eventOrder.Insert(m, EventManager.instance.currentEvent);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void GoToHouse()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, atDoorArea);
    }

    public void FindNoise()
    {
        EventManager.instance.PageTurned();

        // Range(0, 2) yields 0 or 1, so each outcome has an even chance. The gold is added as soon
        // as its page is shown.
        int randomNum = UnityEngine.Random.Range(0, 2);
        if(randomNum == 0)
        {
            EventManager.instance.SwitchPages(atDoorArea, searchGoblin);
        }
        else
        {
            EventManager.instance.SwitchPages(atDoorArea, searchGold);
            PlayerManager.instance.playerStats.playerGold += 500;
        }
    }

    public void SearchFightGoblin()
    {
        EventManager.instance.EventFight(goblin, false, false);
        Destroy(this.gameObject);
    }

    public void SearchRoom()
    {
        EventManager.instance.PageTurned();

        // Range(0, 3) yields 0, 1 or 2, which gives each of the three rooms a one-in-three chance.
        int randomNum = UnityEngine.Random.Range(0, 3);

        if (randomNum == 0)
        {
            EventManager.instance.SwitchPages(atDoorArea, roomItem);
            item = EquipmentManager.instance.GetRandomGear("uncommon");

            itemObj.GetComponent<ItemCardBuilder>().BuildCard(item);
        }
        else if (randomNum == 1)
        {
            EventManager.instance.SwitchPages(atDoorArea, roomPotion);
            potion = CardManager.instance.GetRandomPotion("uncommon");

            potionObj.GetComponent<CardBuilder>().BuildCard(true, potion);

        }
        else
        {
            EventManager.instance.SwitchPages(atDoorArea, roomFight);

        }
    }

    public void TakeItemLeave()
    {
        // The equipment slot enum also serves as an index into playerEquipment. An empty slot
        // equips the item straight away and leaves. An occupied slot opens the equip dialogue in
        // "event" mode and does not call Leave here.
        int checker = (int)item.equipmentSlot;
        if (PlayerManager.instance.playerStats.playerEquipment[checker] == null)
        {
            EquipmentManager.instance.EquipItem(item);
            Leave();
        }
        else
        {
            GameObject battleModal = Instantiate(itemOveride);
            battleModal.GetComponent<EquipDialogue>().BuildDialogue(item, 0, "event");
        }
    }

    public void TakePotionLeave()
    {
        PlayerManager.instance.playerStats.potionDeck.Add(potion);
        // Marks the potion card as owned once it joins the potion deck.
        potion.cardHasBeenOwned = true;
        Leave();
    }

    public void SearchFight()
    {
        // goblin is a shared ScriptableObject, so these stat values stay on that object for
        // anything that uses it afterwards.
        goblin.enemyPower = 2;
        goblin.enemyArcana = 0; ;
        goblin.enemyExpertise = 4;

        // The ambush costs 15 health up front, before the fight starts.
        PlayerManager.instance.playerStats.currentHealth -= 15;

        EventManager.instance.EventFight(goblin, false, false);
        Destroy(this.gameObject);
    }
}
