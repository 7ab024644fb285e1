/*
 * Trial built on a potion deck that refills itself. Setup gives the player one random potion when
 * potionDeck is empty. Each played potion card is removed and replaced by a new random potion,
 * which goes into both potionDeck and potionsAvailable. Update watches the deck and, once it holds
 * more than one potion, opens a PotionModal on the GUIoverlay canvas and marks the game as in a
 * menu. Completion sets the difficulty stars like the other trials, and a hard clear adds the
 * unlock to the ultra-rare and artifact pools.
 */
using System.Collections.Generic;
using UnityEngine;

public class PotionExplosion : MonoBehaviour, Itrial
{
    public TrialSo thisTrial { get; set; }

    public EquipmentScriptableObject unlock;

    public GameObject potionModal;
    public Transform canvasElement;
    public bool modalOpen;

    public void SetUpTrial()
    {
        // Clearing the flag here lets Update open the modal again for this run.
        modalOpen = false;
        canvasElement = GameObject.Find("GUIoverlay").transform;
        if (PlayerManager.instance.playerStats.potionDeck.Count == 0)
        {


            // A roll of 0–9 plus luck picks a rarity step. Up to 6 gives 0, 7–8 gives 1, and 9 or
            // more gives 2; for example, with luck 2 a roll of 5 becomes 7, which gives step 1.
            int randomRarityNumber = UnityEngine.Random.Range(0, 10) + PlayerManager.instance.playerStats.playerLuck;
            int rarityNumber;
            if (randomRarityNumber <= 6)
            {
                rarityNumber = 0;
            }
            else if (randomRarityNumber < 9)
            {
                rarityNumber = 1;
            }
            else
            {
                rarityNumber = 2;
            }

            // The step is added to the current hex's level before the rarity is worked out, so a
            // higher step draws as if the hex were that many levels higher.
            string rarity = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity(MapData.currentHex.GetComponent<HexInfo>().hexLevel + rarityNumber));
            CardScriptableObject thisCard = CardManager.instance.GetRandomPotion(rarity);
            PlayerManager.instance.playerStats.potionDeck.Add(thisCard);
        }
    }

    void Update()
    {
        // modalOpen stops a new modal from being made every frame, and only SetUpTrial clears it.
        // A deck of exactly one potion does not open the modal.
        if(modalOpen == false && PlayerManager.instance.playerStats.potionDeck.Count > 1)
        {
            GameObject potionModalGo = Instantiate(potionModal, canvasElement);
            potionModalGo.GetComponent<PotionModal>().BuildThis(this.gameObject);
            modalOpen = true;
            GameManager.instance.inMenu = true;
        }
    }

    public void CardUsed()
    {
        if(FightManager.instance.playedCard.cardKeywords.Contains("potion"))
        {
            // The played potion is removed before its replacement is added, so the size of
            // potionDeck stays the same.
            PlayerManager.instance.playerStats.potionDeck.Remove(FightManager.instance.playedCard);
            int randomRarityNumber = UnityEngine.Random.Range(0, 10) + PlayerManager.instance.playerStats.playerLuck;
            int rarityNumber;
            if (randomRarityNumber <= 6)
            {
                rarityNumber = 0;
            }
            else if (randomRarityNumber < 9)
            {
                rarityNumber = 1;
            }
            else
            {
                rarityNumber = 2;
            }

            string rarity = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity(MapData.currentHex.GetComponent<HexInfo>().hexLevel + rarityNumber));
            CardScriptableObject thisCard = CardManager.instance.GetRandomPotion(rarity);
            PlayerManager.instance.playerStats.potionDeck.Add(thisCard);
            // Unlike the potion added at setup, this replacement also goes into potionsAvailable.
            PlayerManager.instance.playerStats.potionsAvailable.Add(thisCard);
        }
    }

    public void TrialComplete()
    {
        if (PlayerManager.instance.playerStats.difficulty == 0.75f)
        {
            GameManager.instance.thisTrial.easyBeat = true;
        }
        else if (PlayerManager.instance.playerStats.difficulty == 1f)
        {
            GameManager.instance.thisTrial.easyBeat = true;
            GameManager.instance.thisTrial.mediumBeat = true;
        }
        else
        {
            // The guard stops duplicate entries in the ultra-rare and artifact pools.
            if (!EquipmentManager.instance.itemDatabase.ultraRareEquipment.Contains(unlock))
            {
                EquipmentManager.instance.itemDatabase.ultraRareEquipment.Add(unlock);
                EquipmentManager.instance.itemDatabase.artifactDatabase.Add(unlock);
                UnlockManager.instance.UnlockTrial(GameManager.instance.thisTrial.trialUnlockDescription);
            }
            GameManager.instance.thisTrial.easyBeat = true;
            GameManager.instance.thisTrial.mediumBeat = true;
            GameManager.instance.thisTrial.hardBeat = true;
        }
        SaveLoad.instance.SaveTrialProgression();
        SaveLoad.instance.SavePlayerProgression();
    }
}
