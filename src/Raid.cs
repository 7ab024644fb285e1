/*
 * Runs a raid encounter with a looting loop. FirstLoot rolls eventRates for 250 gold, a
 * level-scaled item or nothing, and each result leads on to the continue page. From there
 * LoorAgain either starts a fight with the leader or loots again. Helping leads to the same leader
 * fight with camp rewards, while the fight from looting gives none. Resend puts the current event
 * back a few places from the end of eventOrder. Each page gets a CanvasGroup on enable, and
 * ContinueWithNothing fades these directly.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class Raid : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject helpArea;
    public GameObject lootFindGold;
    public UnityEngine.UI.Text goldAmount;
    public GameObject lootFindItem;
    public GameObject itemObj;
    public GameObject itemOveride;
    EquipmentScriptableObject item;
    public GameObject lootFindNothing;
    public GameObject lootcontinue;
    public GameObject fightLeader;
    public EnemyScriptableObject leader;

    public List<DropRates> eventRates = new List<DropRates>();

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        helpArea.SetActive(false);
        helpArea.AddComponent<CanvasGroup>();
        lootFindGold.SetActive(false);
        lootFindGold.AddComponent<CanvasGroup>();
        lootFindItem.SetActive(false);
        lootFindItem.AddComponent<CanvasGroup>();
        lootFindNothing.SetActive(false);
        lootFindNothing.AddComponent<CanvasGroup>();
        lootcontinue.SetActive(false);
        lootcontinue.AddComponent<CanvasGroup>();
        fightLeader.SetActive(false);
        fightLeader.AddComponent<CanvasGroup>();
    }

    public void Resend()
    {
        int eventCount = GameManager.instance.eventOrder.Count;
        // Picks an index among the last few positions. With 10 events the range is 6 to 8, since
        // integer Random.Range excludes its upper bound. With 0 or 1 events, both bounds clamp to
        // 0 and the event goes to the front.
        eventCount = Random.Range(Mathf.Max(0, eventCount - 4), Mathf.Max(0, eventCount - 1));

        GameManager.instance.eventOrder.Insert(eventCount, EventManager.instance.currentEvent);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void Help()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, helpArea);
    }
    public void HelpFight()
    {
        EventManager.instance.EventFight(leader, false, true);
        // Both fight exits set fakeCamp. campRewards separates the help path (true) from BadFight
        // after looting (false).
        FightManager.instance.fakeCamp = true;
        FightManager.instance.campRewards = true;
        Destroy(this.gameObject);
    }
    public void FirstLoot()
    {
        EventManager.instance.PageTurned();
        string rarity = RarityGenerator.CalculateDrop(eventRates);
        if (rarity == "gold")
        {
            EventManager.instance.SwitchPages(initialArea, lootFindGold);
            // Only the amount is shown here; the 250 gold is added in ContinueWithGold.
            goldAmount.text = "250";
        }
        else if (rarity == "item")
        {
            EventManager.instance.SwitchPages(initialArea, lootFindItem);
            // Item rarity is rolled from a drop table chosen by the current hex level.
            string itemRarity = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity(MapData.currentHex.GetComponent<HexInfo>().hexLevel));
            item = EquipmentManager.instance.GetRandomGear(itemRarity);
            itemObj.GetComponent<ItemCardBuilder>().BuildCard(item);
        }
        else
        {
            EventManager.instance.SwitchPages(initialArea, lootFindNothing);
        }
    }

    public void ContinueWithGold()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(lootFindGold, lootcontinue);
        PlayerManager.instance.playerStats.playerGold += 250;
        PlayerManager.instance.PlayerProgress.goldEarned += 250;
    }

    public void ContinueWithItem()
    {
        EventManager.instance.PageTurned();
        int slot = (int)item.equipmentSlot;
        if(PlayerManager.instance.playerStats.playerEquipment[slot] == null)
        {
            EquipmentManager.instance.EquipItem(item);
        }
        else
        {
            GameObject modal = Instantiate(itemOveride);
            // Uses the "eventReturn" context. The page switch below runs either way, so the loop
            // goes on whether the item was equipped or left to the dialogue.
            modal.GetComponent<EquipDialogue>().BuildDialogue(item, 0, "eventReturn");
        }
        EventManager.instance.SwitchPages(lootFindItem, lootcontinue);
    }

    public void ContinueWithNothing()
    {
        // Restores full opacity on all four loot pages, which are then toggled with SetActive
        // directly instead of through SwitchPages.
        lootFindGold.GetComponent<CanvasGroup>().DOFade(1, 0.1f);
        lootFindItem.GetComponent<CanvasGroup>().DOFade(1, 0.1f);
        lootFindNothing.GetComponent<CanvasGroup>().DOFade(1, 0.1f);
        lootcontinue.GetComponent<CanvasGroup>().DOFade(1, 0.1f);
        EventManager.instance.PageTurned();
        lootFindGold.SetActive(false);
        lootFindItem.SetActive(false);
        lootFindNothing.SetActive(false);
        lootcontinue.SetActive(true);
    }

    public void LoorAgain()
    {
        EventManager.instance.PageTurned();
        // A one in two chance: 1 starts the leader fight, and 0 loots again with the same table as
        // FirstLoot.
        int cont = Random.Range(0, 2);

        if(cont == 1)
        {//start fight
            EventManager.instance.SwitchPages(lootcontinue, fightLeader);
        }
        else
        {
            string rarity = RarityGenerator.CalculateDrop(eventRates);
            if (rarity == "gold")
            {
                EventManager.instance.SwitchPages(lootcontinue, lootFindGold);
                goldAmount.text = "250";
            }
            else if (rarity == "item")
            {
                EventManager.instance.SwitchPages(lootcontinue, lootFindItem);
                string itemRarity = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity(MapData.currentHex.GetComponent<HexInfo>().hexLevel));
                item = EquipmentManager.instance.GetRandomGear(itemRarity);
                itemObj.GetComponent<ItemCardBuilder>().BuildCard(item);
            }
            else
            {
                EventManager.instance.SwitchPages(lootcontinue, lootFindNothing);
            }
        }
    }

    public void BadFight()
    {
        EventManager.instance.EventFight(leader, false, true);
        FightManager.instance.fakeCamp = true;
        FightManager.instance.campRewards = false;
        Destroy(this.gameObject);
    }
}
