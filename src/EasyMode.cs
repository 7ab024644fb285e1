/*
 * A modal that, each time it is enabled, locks game input and shows one of two panels: about half
 * the time a panel offering one randomly chosen stat item to equip, otherwise the plain panel.
 * CloseModal gives input back.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class EasyMode : MonoBehaviour
{
    public GameObject normalDeath;
    public GameObject statDeath;
    public GameObject itemObj;
    public Text hintText;
    public Button equipItem;
    public EquipmentScriptableObject item;
    public List<EquipmentScriptableObject> statItems;

    public void OnEnable()
    {
        equipItem.interactable = true;
        // The integer Random.Range excludes its upper bound, so rand is 0–9 and values 0–4 (five
        // of ten) lead to the item panel.
        int rand = Random.Range(0, 10);
        GameManager.instance.gameInteractable = false;
        GameManager.instance.inMenu = true;
        if (rand < 5)
        {
            normalDeath.SetActive(false);
            statDeath.SetActive(true);
            // statItems must not be empty, since index 0 of an empty list is out of range.
            int randEquip = Random.Range(0, statItems.Count);

            item = statItems[randEquip];
            itemObj.GetComponent<ItemCardBuilder>().BuildCard(item);
        }
        else
        {
            normalDeath.SetActive(true);
            statDeath.SetActive(false);
        }
    }
    public void CloseModal()
    {
        GameManager.instance.inMenu = false;
        GameManager.instance.gameInteractable = true;
        this.gameObject.SetActive(false);
    }
    public void EquipItem()
    {
        // Disabled after one press so the item is equipped only once per opening; OnEnable turns
        // it back on.
        equipItem.interactable = false;
        EquipmentManager.instance.EquipItem(item);
        CurrentBanner.instance.UpdateReferences();
    }
}
