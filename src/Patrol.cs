/*
 * Runs a patrol encounter. Turning in pays 100 gold and records it in goldEarned. Lying succeeds
 * two times in three. A passed lie offers a random piece of gear whose rarity comes from the
 * current hex level. LeaveWithEquipment equips it directly, or through the equip dialogue if its
 * slot is taken. A failed lie adds 2 to gameStatHexLost.
 */
using UnityEngine;

public class Patrol : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject turnedIn;
    public GameObject passedArea;
    public GameObject failedFirst;

    EquipmentScriptableObject selectedItem;
    public GameObject equipmentObj;
    public GameObject equipmentModal;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        turnedIn.SetActive(false);
        turnedIn.AddComponent<CanvasGroup>();
        passedArea.SetActive(false);
        passedArea.AddComponent<CanvasGroup>();
        failedFirst.SetActive(false);
        failedFirst.AddComponent<CanvasGroup>();
    }
    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void TurnedIn()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, turnedIn);
        PlayerManager.instance.playerStats.playerGold += 100;
        PlayerManager.instance.PlayerProgress.goldEarned += 100;
    }

    public void Lie()
    {
        EventManager.instance.PageTurned();
        // Yields 0, 1 or 2, and the values 0 and 1 go to LiePassed.
        int event1 = Random.Range(0, 3);
        if (event1 < 2)
        {
            LiePassed();
        }
        else
        {
            LieFailed();
        }
    }

    public void LiePassed()
    {
        EventManager.instance.SwitchPages(initialArea, passedArea);
        //get equipment
        string pickRarity = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity(MapData.currentHex.GetComponent<HexInfo>().hexLevel));
        selectedItem = EquipmentManager.instance.GetRandomGear(pickRarity);
        equipmentObj.GetComponent<ItemCardBuilder>().BuildCard(selectedItem);
    }

    public void LeaveWithEquipment()
    {
        //add equipment
        int slot = (int)selectedItem.equipmentSlot;
        // Only LiePassed sets selectedItem, so the passed page must have been reached first.
        if (PlayerManager.instance.playerStats.playerEquipment[slot] == null)
        {
            EquipmentManager.instance.EquipItem(selectedItem);
            Leave();
        }
        else
        {
            // When the slot is occupied, the dialogue takes over and the event is not left here.
            GameObject modal = Instantiate(equipmentModal);
            modal.GetComponent<EquipDialogue>().BuildDialogue(selectedItem, 0, "event");
        }
    }

    public void LieFailed()
    {
        EventManager.instance.SwitchPages(initialArea, failedFirst);
        PlayerManager.instance.playerStats.gameStatHexLost += 2;
    }
}
