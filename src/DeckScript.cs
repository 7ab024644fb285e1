/*
 * Drives a deck-viewing panel with three tabs: the card deck, the potion deck and an equipment
 * inventory. Each time it is enabled, it resets the item filter and rebuilds the deck cards. Once
 * the tutorial is finished, it also rebuilds the potion cards and both count labels, then plays
 * the open sound. The Show methods switch which tab object is active, and ShowInventory also
 * rebuilds the item list filtered by the dropdown's text. Clicking an item outside fights and
 * events calls EquipNew, which removes the item from the inventory, rebuilds the list and
 * refreshes the EquipmentAndStats panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;
using UnityEngine.UI;

public class DeckScript : MonoBehaviour
{
    public PlayerStats playerStats;

    public GameObject cardObj;
    public Transform scrollRect;
    public Transform scrollContent;
    public GameObject cardPrefab;
    public Text cardcount;

    public GameObject potionObj;
    public Transform potionContent;
    public Text potionCount;



    public GameObject inventoryObj;
    public Transform inventoryContent;
    public GameObject itemPrefab;
    public GameObject equipmentObj;
    public Dropdown itemFilterDrop;
    /// <summary>
    /// Holds the dropdown option text, or "All"; ShowInventory strips spaces from it before
    /// comparing it with each item's slot name.
    /// </summary>
    private string itemFilter;

    public GameObject scroller;
    public Transform cardScrollContent;
    public GameObject cardInfoPrefab;
    public GameObject cardtoBuild;

    public GameObject pscroller;
    public Transform potionScrollContent;
    public GameObject potionInfoPrefab;
    public GameObject potiontoBuild;

    public AudioClip opened;
    public AudioClip close;


    private void OnEnable()
    {
        itemFilter = "All";
        // Turning the scroll view off and on makes its components run their disable and enable
        // callbacks again each time the panel opens.
        scrollRect.gameObject.SetActive(false);
        scrollRect.gameObject.SetActive(true);
        

        if (inventoryObj != null)
        {
            inventoryObj.SetActive(false);

            // The listener passes the dropdown itself so DropdownValueChanged can read the
            // selected option's text.
            itemFilterDrop.onValueChanged.AddListener(delegate {
                DropdownValueChanged(itemFilterDrop);
            });
        }

        BuildDeck();

        // Before the tutorial is finished only the deck is rebuilt; potion cards, counts and the
        // active tab are left as they were.
        if (GameManager.instance.finishedTutorial)
        {
            BuildPotions();
            // Counts come from PlayerManager's stats, while the card lists are built from the
            // playerStats field.
            potionCount.text = PlayerManager.instance.playerStats.potionDeck.Count.ToString();
            cardcount.text = PlayerManager.instance.playerStats.playerDeck.Count.ToString();

            cardObj.SetActive(true);
            potionObj.SetActive(false);
        }

        SoundManager.instance.PlaySound(opened, 0.8f);
    }

    public void OnDisable()
    {
       SoundManager.instance.PlaySound(close, 0.8f);
    }

    public void ShowCardS()
    {
        cardObj.SetActive(true);
        potionObj.SetActive(false);
        inventoryObj.SetActive(false);
    }

    public void ShowPotions()
    {
        cardObj.SetActive(false);
        potionObj.SetActive(true);
        inventoryObj.SetActive(false);
    }

    public void BuildPotions()
    {
        

        // Unity defers Destroy to the end of the frame, so removing children while iterating the
        // transform does not disturb the loop.
        foreach (Transform child in potionContent)
        {
            Destroy(child.gameObject);
        }

        foreach (CardScriptableObject card in playerStats.potionDeck)
        {
            GameObject cardObj = Instantiate(cardPrefab, potionContent);
            cardObj.GetComponent<CardBuilder>().BuildCard(true, card);
            // Cards are shown at 60 percent scale on every axis.
            cardObj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
        }
    }

    public void BuildDeck()
    {
       
        foreach (Transform child in scrollContent)
        {
            Destroy(child.gameObject);
        }

        foreach (CardScriptableObject card in playerStats.playerDeck)
        {
            GameObject cardObj = Instantiate(cardPrefab, scrollContent);
            cardObj.GetComponent<CardBuilder>().BuildCard(true, card);
            cardObj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
        }
    }

    public void ShowInventory()
    {
        cardObj.SetActive(false);
        potionObj.SetActive(false);
        inventoryObj.SetActive(true);

        foreach (Transform child in inventoryContent)
        {
            Destroy(child.gameObject);
        }

        // For example, an option reading "Two Words" becomes "TwoWords", so it can equal an enum
        // name that has no spaces.
        itemFilter = itemFilter.Replace(" ", string.Empty);

        foreach (EquipmentScriptableObject item in PlayerManager.instance.playerStats.equipmentInventory)
        {
            if (itemFilter == "All")
            {
                GameObject EquipObj = Instantiate(itemPrefab, inventoryContent);
                EquipObj.GetComponent<ItemCardBuilder>().BuildCard(item);

                // Items get a click handler only outside fights and events; otherwise they are
                // shown but cannot be equipped from here.
                if(!GameManager.instance.inFight && !GameManager.instance.inEvent)
                {
                    EquipObj.AddComponent<Button>();
                    EquipObj.GetComponent<Button>().onClick.AddListener(() => { EquipNew(item); });
                }

            }
            else
            {
                // Compares against the slot's enum name, so the filter text must match it exactly,
                // including case, once spaces are removed.
                if (item.equipmentSlot.ToString() == itemFilter)
                {
                    GameObject EquipObj = Instantiate(itemPrefab, inventoryContent);
                    EquipObj.GetComponent<ItemCardBuilder>().BuildCard(item);

                    if (!GameManager.instance.inFight && !GameManager.instance.inEvent)
                    {
                        EquipObj.AddComponent<Button>();
                        EquipObj.GetComponent<Button>().onClick.AddListener(() => { EquipNew(item); });
                    }
                }
            }
        }
    }

    public void EquipNew(EquipmentScriptableObject item)
    {
        EquipmentManager.instance.EquipItem(item);
        // The item leaves the inventory before the list is rebuilt, so the rebuilt list no longer
        // contains it.
        PlayerManager.instance.playerStats.equipmentInventory.Remove(item);

        ShowInventory();
        equipmentObj.GetComponent<EquipmentAndStats>().UpdateStatUI();
        equipmentObj.GetComponent<EquipmentAndStats>().UpdateEquipmentUI();
    }

    private void DropdownValueChanged(Dropdown change)
    {
        // Stores the chosen option's visible text and rebuilds the list at once.
        itemFilter = change.options[change.value].text;
        ShowInventory();
    }
}
