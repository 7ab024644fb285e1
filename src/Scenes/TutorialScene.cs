/*
 * Builds the tutorial scene in code. It takes the fight objects from FightScene.Build, renames the
 * two play-card objects, and hands the fight's parts to one Tutorial component, along with
 * dialogue lines, arrows and an armour panel created here. The end-turn button, the dialogue box
 * and the armour button all call Tutorial.PressedBtn, so one handler moves the tutorial forward.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// "Tutorial": the scripted first fight. It uses the fight objects with FightManager switched off,
/// since the Tutorial script runs the fight itself and the cards' Damager only needs FightManager's
/// pop-up queue; cards are dropped on the training targets.
/// </summary>
public static class TutorialScene
{
    public static void Build()
    {
        GameData data = GameData.current;
        Transform canvas = SceneKit.Obj("Canvas", null).transform;
        GameObject play = FightScene.Build(canvas);
        FightManager fight = play.GetComponent<FightManager>();
        // The manager is disabled before play is made active, so Unity calls no Start or Update on
        // it, though Awake still runs when play becomes active.
        fight.enabled = false;
        play.SetActive(true);
        // transform.Find gives null if the path is missing, and setting name on that null throws.
        play.transform.Find("newEnemy/MonsterPlayCard").name = "MonsterPlayTraining";
        play.transform.Find("newPlayer/PlayerPlayCard").name = "PlayerPlayTraining";
        SceneKit.Obj("Secondary", canvas).AddComponent<Camera>();
        SceneKit.Obj("additionalEffects", canvas);
        SceneKit.Obj("PlayerImage", canvas).AddComponent<Image>();
        SceneKit.Add<DialogueManager>("DialogueManager", canvas);

        Tutorial tutorial = SceneKit.Obj("Tutorial", canvas).AddComponent<Tutorial>();
        tutorial.backgrounds = SceneKit.Sprites("TutorialBackground", "LostBackground");
        tutorial.peasentStats = data.peasant;
        tutorial.targetStats = data.trainingTarget;
        // The first unlocked Lost enemy is used; an empty list makes index 0 throw.
        tutorial.theLost = data.enemies.UnlockedLostEnemies[0];
        tutorial.playObjects = play;
        tutorial.animator = SceneKit.Loading(canvas).GetComponent<Animator>();
        tutorial.potionBag = fight.potionBag;
        tutorial.playerCard = fight.playerC.gameObject;
        tutorial.monsterCard = fight.monsterC.gameObject;
        tutorial.playArea = fight.playArea;
        tutorial.cardBuilder = fight.cardBuilder;
        tutorial.enemyCardBuilder = fight.enemyCardBuilder;
        tutorial.discardAreaCardCount = fight.discardAreaCardCount;
        tutorial.drawAreaCardCount = fight.drawAreaCardCount;
        // The draw area is taken to be the parent object of the draw-count label.
        tutorial.drawArea = fight.drawAreaCardCount.transform.parent.gameObject;
        tutorial.enemyCard = fight.enemyCard;
        tutorial.cardEffectArea = fight.cardEffectArea.gameObject;
        tutorial.endTurnBtn = fight.endTurnBtn;
        // The old listeners are removed before PressedBtn is added, so a click runs only the
        // tutorial's handler; RemoveAllListeners does not remove listeners set in the editor.
        tutorial.endTurnBtn.onClick.RemoveAllListeners();
        tutorial.endTurnBtn.onClick.AddListener(tutorial.PressedBtn);
        SceneKit.Button("OpenBag", canvas, "Potions", tutorial.OpenBag);
        SceneKit.Button("CloseBag", fight.potionBag.transform, "Close", tutorial.CloseBag);

        tutorial.dialogueBox = SceneKit.Button("DialogueBox", canvas, "", tutorial.PressedBtn).gameObject;
        tutorial.talk = new List<GameObject>();
        // Thirty dialogue lines are made under the box, each with the false flag and labelled
        // "Tutorial 1/30" to "Tutorial 30/30".
        for (int i = 0; i < 30; i++)
        {
            GameObject line = SceneKit.Obj("Talk" + i, tutorial.dialogueBox.transform, false);
            SceneKit.Label("Text", line.transform, "Tutorial " + (i + 1) + "/30");
            tutorial.talk.Add(line);
        }
        tutorial.arrows = new List<GameObject>();
        for (int i = 0; i < 20; i++)
        {
            // Twenty arrows, Arrow0 to Arrow19, made with the false flag.
            tutorial.arrows.Add(SceneKit.Obj("Arrow" + i, canvas, false));
        }
        GameObject armorPanel = SceneKit.Obj("ArmorPanel", canvas, false);
        tutorial.panels = new List<GameObject> { armorPanel };
        tutorial.battleArmor = data.battleArmor;
        tutorial.battleArmorObj = SceneKit.ItemFace("BattleArmor", armorPanel.transform).gameObject;
        SceneKit.Button("TakeArmor", armorPanel.transform, "Take the armour", tutorial.PressedBtn);
        Blanks.Fill(tutorial);
        // clickToContinue is not set in this method, and it is switched on only after
        // Blanks.Fill(tutorial) has run.
        tutorial.clickToContinue.SetActive(true);
    }
}
