using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The tutorial's own assets: the peasant it plays (a deck of "Slash" and "Shields Up", the two cards
/// its steps unlock by name, dealt in deck order), the training target with the dialogue lines the
/// steps show and an enemy's attack (Bite) to play on the player, and the armour it hands out.
/// </summary>
public partial class GameData
{
    public ClassScriptableObject peasant;
    public EnemyScriptableObject trainingTarget;
    public EquipmentScriptableObject battleArmor;

    void MakeTutorial()
    {
        CardScriptableObject slash = cards.allCards.Find(c => c.cardName == "Slash");
        CardScriptableObject shieldsUp = cards.allCards.Find(c => c.cardName == "Shields Up");
        peasant = Asset<ClassScriptableObject>("Peasant");
        peasant.className = "Peasant";
        peasant.classImage = Art<Sprite>("Peasant");
        peasant.energyBG = Art<Sprite>("PeasantEnergyBG");
        peasant.playerPower = 1;
        peasant.playerArcana = 1;
        peasant.playerExpertise = 1;
        peasant.playerVitality = 10;
        peasant.playerEnergy = 2;
        peasant.startingDeck = new List<CardScriptableObject> { slash, shieldsUp, slash, shieldsUp, slash };
        peasant.startingPotions = new List<CardScriptableObject>(potions.commonCards.GetRange(0, 1));
        peasant.startingEquipment = new List<EquipmentScriptableObject>();

        trainingTarget = Object.Instantiate(enemies.UnlockedLevel0Enemies[0]);
        trainingTarget.name = "TrainingTarget";
        trainingTarget.enemyName = "Training Target";
        trainingTarget.enemyDeck = DeckOf("Bite", 1);
        trainingTarget.dialogue = new Dialogue { sentences = new string[20] };
        for (int i = 0; i < trainingTarget.dialogue.sentences.Length; i++)
        {
            trainingTarget.dialogue.sentences[i] = "...";
        }
        battleArmor = items.chestDatabase[0];
    }
}
