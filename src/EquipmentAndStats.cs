/*
 * Shows the player's stats, class icon and equipped items from PlayerManager's stats, and
 * refreshes both every time the panel is enabled. DeckScript also calls the two update methods
 * after equipping an item, so the panel reflects the change without being reopened.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;
using UnityEngine.UI;

public class EquipmentAndStats : MonoBehaviour
{
    public Text currentHealth;
    public Text maxHealth;
    public Text power;
    public Text arcana;
    public Text expertise;
    public Text gold;
    public Text energy;
    public Text cardDraw;

    public Image playerClass;
    /// <summary>
    /// Needs at least three sprites, because the class mapping below uses indices 0, 1 and 2.
    /// </summary>
    public Sprite[] playerClassImage;
    public GameObject[] equipmentImages;

    private void OnEnable()
    {
        UpdateEquipmentUI();
        UpdateStatUI();
    }

    public void UpdateStatUI()
    {
        currentHealth.text = PlayerManager.instance.playerStats.currentHealth.ToString();
        maxHealth.text = PlayerManager.instance.playerStats.maxHealth.ToString();
        power.text = PlayerManager.instance.playerStats.playerPower.ToString();
        arcana.text = PlayerManager.instance.playerStats.playerArcana.ToString();
        expertise.text = PlayerManager.instance.playerStats.playerExpertise.ToString();
        gold.text = PlayerManager.instance.playerStats.playerGold.ToString();
        energy.text = PlayerManager.instance.playerStats.maxEnergy.ToString();
        cardDraw.text = PlayerManager.instance.playerStats.handSize.ToString();
      
        // Class names map in pairs: Paladin and Warrior to sprite 0, Wizard and Elementalist to 1,
        // and Assassin and Thief to 2. Any other name falls back to 0.
        if (PlayerManager.instance.playerStats.classSelected.className == "Paladin")
        {
            playerClass.sprite = playerClassImage[0];
        }
        else if (PlayerManager.instance.playerStats.classSelected.className == "Wizard")
        {
            playerClass.sprite = playerClassImage[1];
        }
        else if (PlayerManager.instance.playerStats.classSelected.className == "Assassin")
        {
            playerClass.sprite = playerClassImage[2];
        }
        else if (PlayerManager.instance.playerStats.classSelected.className == "Thief")
        {
            playerClass.sprite = playerClassImage[2];
        }
        else if (PlayerManager.instance.playerStats.classSelected.className == "Elementalist")
        {
            playerClass.sprite = playerClassImage[1];
        }
        else if (PlayerManager.instance.playerStats.classSelected.className == "Warrior")
        {
            playerClass.sprite = playerClassImage[0];
        }
        else
        {
            playerClass.sprite = playerClassImage[0];
        }
    }

    //Update Equipment with builder
    public void UpdateEquipmentUI()
    {
        // UI slot i shows playerEquipment[i], so playerEquipment needs at least as many entries as
        // equipmentImages; empty slots are hidden instead of built.
        for (int i = 0; i < equipmentImages.Length; i++)
        {
            if (PlayerManager.instance.playerStats.playerEquipment[i] != null)
            {
                equipmentImages[i].SetActive(true);
                equipmentImages[i].GetComponent<ItemCardBuilder>().BuildCard(PlayerManager.instance.playerStats.playerEquipment[i]);
            }
            else
            {
                equipmentImages[i].SetActive(false);
            }
        }
    }
}
