/*
 * Shows a history of saved runs. Awake lists each file in the "runs" folder under
 * persistentDataPath as a button labelled with the file's creation time. Clicking a button loads
 * that run through SaveLoad and fills the stats, the card list and the equipment slots, matching
 * names stored in the save against the databases on ResetManager. ViewEquipment and ViewCards
 * switch between the two panels.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Application = UnityEngine.Application;

public class RunHistory : MonoBehaviour
{
    public Transform runTextHolder;
    public GameObject runTextPrefab;
    public GameObject rightSide;

    public Text classSelected;
    public Text powerText;
    public Text arcanaText;
    public Text expertiseText;
    public Text energyText;
    public Text goldText;
    public GameObject equipmentList;
    public GameObject headSlot;
    public GameObject chestSlot;
    public GameObject mainSlot;
    public GameObject offSlot;
    public GameObject ringSlot;
    public GameObject neckSlot;
    public GameObject artifactSlot;
    public GameObject cardList;
    public GameObject carObj;
    public Transform cardContent;

    void Awake()
    {
        // The detail panel stays hidden until a run is picked.
        rightSide.SetActive(false);
        string path = Path.Combine(Application.persistentDataPath, "runs");
        DirectoryInfo d = new DirectoryInfo(path);
        // GetFiles throws if the "runs" folder does not exist.
        FileInfo[] infos = d.GetFiles("*.*");
        // Reverses whatever order GetFiles returned; no sort by date is done.
        Array.Reverse(infos);
        foreach (FileInfo f in infos)
        {
            var buttonInstance = Instantiate(runTextPrefab, runTextHolder);
            buttonInstance.GetComponentInChildren<Text>(true).text = f.CreationTime.ToString();
            // Each iteration has its own f, so every button passes its own file name to SelectRun.
            buttonInstance.GetComponent<Button>().onClick.AddListener(()=>SelectRun(f.Name.ToString()));
        }
    }

    void SelectRun(string name)
    {
        var runData = SaveLoad.instance.GetRunData(name);
        rightSide.SetActive(true);
        classSelected.text = runData.classSelected;
        powerText.text = runData.playerPower.ToString();
        arcanaText.text = runData.playerArcana.ToString();
        expertiseText.text = runData.playerExpertise.ToString();
        energyText.text = runData.maxEnergy.ToString();
        goldText.text = runData.playerGold.ToString();
        equipmentList.SetActive(true);
        // All slots are hidden first, so slots from a previously viewed run don't remain when the
        // new run lacks that piece.
        headSlot.SetActive(false);
        chestSlot.SetActive(false);
        mainSlot.SetActive(false);
        offSlot.SetActive(false);
        ringSlot.SetActive(false);
        neckSlot.SetActive(false);
        artifactSlot.SetActive(false);
        // The card panel starts hidden, leaving the equipment panel shown.
        cardList.SetActive(false);
        // Destroy takes effect at the end of the frame, so the old cards disappear only after the
        // new ones are added.
        foreach (Transform child in cardContent) {
            Destroy(child.gameObject);
        }
        foreach(var card in runData.playerDeck)
        {
            // Cards are matched by name; Find returns null when no card has that name, and that
            // null is passed to BuildCard.
            var item = ResetManager.instance.cardDatabase.allCards.Find(x => x.cardName == card);
            var cardInstance = Instantiate(carObj, cardContent);
            cardInstance.GetComponent<CardBuilder>().BuildCard(true, item);
            cardInstance.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
        }
        foreach(var card in runData.potionDeck)
        {
            var item = ResetManager.instance.potionDatabase.allCards.Find(x => x.cardName == card);
            var cardInstance = Instantiate(carObj, cardContent);
            cardInstance.GetComponent<CardBuilder>().BuildCard(true, item);
            cardInstance.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
        }
        foreach(var smith in runData.playerEquipment)
        {
            
            // The lookup runs before the null check, and a failed match leaves item null.
            var item = ResetManager.instance.itemDatabase.allItems.Find(x => x.equipmentName == smith);
            if (smith != null)
            {
                var typeS = item.equipmentSlot.ToString();
                // The slot enum's name picks the panel. A name matching no case leaves nothing
                // shown, and a later item for the same slot overwrites an earlier one.
                switch (typeS)
                {
                    case ("Head"):
                        headSlot.SetActive(true);
                        headSlot.GetComponent<ItemCardBuilder>().BuildCard(item);
                        break;
                    case ("Chest"):
                        chestSlot.SetActive(true);
                        chestSlot.GetComponent<ItemCardBuilder>().BuildCard(item);
                        break;
                    case ("MainHand"):
                        mainSlot.SetActive(true);
                        mainSlot.GetComponent<ItemCardBuilder>().BuildCard(item);
                        break;
                    case ("OffHand"):
                        offSlot.SetActive(true);
                        offSlot.GetComponent<ItemCardBuilder>().BuildCard(item);
                        break;
                    case ("Ring"):
                        ringSlot.SetActive(true);
                        ringSlot.GetComponent<ItemCardBuilder>().BuildCard(item);
                        break;
                    case ("Neck"):
                        neckSlot.SetActive(true);
                        neckSlot.GetComponent<ItemCardBuilder>().BuildCard(item);
                        break;
                    case ("Artifact"):
                        artifactSlot.SetActive(true);
                        artifactSlot.GetComponent<ItemCardBuilder>().BuildCard(item);
                        break;
                }
            }
        }
    }

    public void ViewEquipment()
    {
        equipmentList.SetActive(true);
        cardList.SetActive(false);
    }
    
    public void ViewCards()
    {
        equipmentList.SetActive(false);
        cardList.SetActive(true);
    }

    public void Exit()
    {
    }
}
