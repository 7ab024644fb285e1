using System.IO;
using UnityEngine;

/// <summary>
/// A normal run in progress on the game's data: the booted managers, a character of a class, the
/// run's events and timer, a level-0 hex, the fight screen with small reward and defeat screens, and
/// the fight camera.
/// </summary>
public abstract class FightWorld : World
{
    protected Host host;
    protected FightManager fight;
    protected GameObject rewardScreen, defeatScreen;
    protected static PlayerStats Stats => PlayerManager.instance.playerStats;
    protected static EnemyScriptableObject Enemy => GameManager.instance.currentEnemy;

    protected void Run(string className)
    {
        host = new Host(new StringWriter());
        GameManager.instance.finishedTutorial = true;
        GameManager.instance.inGame = true;
        GameManager.instance.isNormalGame = true;
        GameManager.instance.eventOrder.AddRange(GameData.current.events.UnlockedEventDatabase);
        Wake<Timer>(t => t.timerText = t.gameObject.AddComponent<UnityEngine.UI.Text>());
        Stats.classSelected = GameData.current.classes.allClasses.Find(c => c.className == className);
        PlayerManager.instance.SetUpCharacter();
        Stats.playerEquipment.AddRange(new EquipmentScriptableObject[7]);
        Stats.difficulty = 1f;
        MapData.currentHex = Make<HexInfo>("0,0").gameObject;
        new GameObject("Secondary").AddComponent<Camera>();
        Transform canvas = new GameObject("Canvas").transform;
        GameObject play = FightScene.Build(canvas);
        fight = FightManager.instance;

        rewardScreen = SceneKit.Obj("RewardScreen", canvas, false);
        RewardScreen reward = rewardScreen.AddComponent<RewardScreen>();
        reward.rewardCards = new GameObject[3];
        for (int i = 0; i < 3; i++)
        {
            CardBuilder card = SceneKit.CardFace("Reward" + i, rewardScreen.transform);
            card.gameObject.AddComponent<CanvasGroup>();
            SceneKit.Obj("shader", card.transform, false);
            reward.rewardCards[i] = card.gameObject;
        }
        reward.playObject = play;
        reward.rewardScreen = rewardScreen;
        Blanks.Fill(reward);
        GameManager.instance.rewardObj = rewardScreen;

        defeatScreen = SceneKit.Obj("DefeatScreen", canvas, false);
        DefeatedScreen defeat = defeatScreen.AddComponent<DefeatedScreen>();
        defeat.enemyCardObj = SceneKit.CardFace("KillingCard", defeatScreen.transform).gameObject;
        defeat.playerEffectsInGame = fight.playerStatusEffectArea.gameObject;
        defeat.enemyEffectsIngame = fight.enemyStatusEffectArea.gameObject;
        Blanks.Fill(defeat);
        fight.defeatObject = defeatScreen;
    }

    /// <summary>Enables the fight object, as a fight hex does, and waits for the first hand.</summary>
    protected void StartFight(string enemyName = null)
    {
        if (enemyName != null)
        {
            fight.eventMonster = Object.Instantiate(GameData.current.enemies.allEnemies.Find(e => e.enemyName == enemyName));
        }
        fight.gameObject.SetActive(true);
        Engine.Run(1f);
    }

    /// <summary>Wears the item whose script is T, as the equipment screen does.</summary>
    protected static EquipmentScriptableObject Equip<T>() where T : Component
    {
        EquipmentManager.instance.equipmentArea = new GameObject("EquipmentArea");
        EquipmentScriptableObject item = GameData.current.items.allItems.Find(i => i.equipmentObject.GetComponent<T>() != null);
        EquipmentManager.instance.EquipItem(item);
        return item;
    }

    protected static CardScriptableObject CardAsset(string name) => GameData.current.cards.allCards.Find(c => c.name == name);

    /// <summary>Puts the cards into the hand, as a card that draws them does.</summary>
    protected void Deal(params string[] names)
    {
        foreach (string name in names)
        {
            fight.CardtoDraw(CardAsset(name));
        }
        host.Execute("wait 0.1");
    }

    /// <summary>The enemy's next card.</summary>
    protected static void EnemyNext(string name) => Enemy.enemyDraw.Insert(0, CardAsset(name));

    protected GameObject InHand(string name) => fight.playArea.Find(name)?.gameObject;

    /// <summary>A double click on a hand card, as the player plays it.</summary>
    protected void Play(string name) => host.Execute("click " + name);

    protected void EndTurn()
    {
        host.Execute("click EndTurn");
        host.Execute("wait 3");
    }
}
