using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// The fight screen of the game scene: the hidden "PlayObjectsNew" object with FightManager, the
/// player and enemy cards, the hand, piles and played-card areas, the status and power areas with
/// EffectManager, the potion bag, the End Turn button and the battle log, and the prefabs they make
/// (hand card, enemy card, potion card, damage pop-up). The game scene's builder places it and sets
/// FightManager's end screens.
/// </summary>
public static class FightScene
{
    public static GameObject Build(Transform parent)
    {
        GameData data = GameData.current;
        GameObject play = SceneKit.Obj("PlayObjectsNew", parent, false);
        Transform root = play.transform;
        FightManager fight = play.AddComponent<FightManager>();

        // The player's and the enemy's cards, with the areas cards are dropped on.
        PlayerCard player = SceneKit.Obj("newPlayer", root).AddComponent<PlayerCard>();
        player.gameObject.AddComponent<CanvasGroup>();
        player.currentHealth = Number("CurrentHealth", player.transform);
        player.shieldAmount = Number("ShieldAmount", player.transform);
        Blanks.Fill(player);
        Drop("PlayerPlayCard", player.transform, -5f);
        MonsterCard monster = SceneKit.Obj("newEnemy", root).AddComponent<MonsterCard>();
        monster.gameObject.AddComponent<CanvasGroup>();
        monster.currentHealth = Number("CurrentHealth", monster.transform);
        monster.shieldAmount = Number("ShieldAmount", monster.transform);
        Blanks.Fill(monster);
        Drop("MonsterPlayCard", monster.transform, 5f);

        // Status effects, with the prefabs EffectManager spawns.
        Transform playerEffects = SceneKit.Obj("PlayerStatusEffects", root).transform;
        Transform enemyEffects = SceneKit.Obj("EnemyStatusEffects", root).transform;
        EffectManager effects = SceneKit.Obj("EffectManager", root).AddComponent<EffectManager>();
        foreach (var prefab in data.statusEffects)
        {
            typeof(EffectManager).GetField(prefab.Key).SetValue(effects, prefab.Value);
        }
        data.Wire(effects);

        // Hand, piles and the played card areas.
        Transform hand = SceneKit.Obj("PlayArea", root).transform;
        hand.gameObject.AddComponent<HorizontalLayoutGroup>().spacing = -80;
        Transform played = SceneKit.Obj("PlayerPlayedCards", root).transform;
        Transform discard = SceneKit.Obj("PlayerDiscard", root).transform;
        Transform draw = SceneKit.Obj("PlayerDraw", root).transform;
        GameObject nextCard = SceneKit.Obj("NextCard", root, false);

        // Potion bag.
        GameObject bag = SceneKit.Obj("PotionBag", root, false);
        SceneKit.Button("ClosePotions", bag.transform, "Close", fight.ClosePotionModal);

        // Prefabs, kept out of the scene.
        Transform prefabs = GameObject.CreateAsset("FightPrefabs").transform;
        CardBuilder handCard = SceneKit.CardFace("HandCard", prefabs);
        handCard.gameObject.AddComponent<CanvasGroup>();
        DraggableHelper dragged = Blanks.Fill(handCard.gameObject.AddComponent<DraggableHelper>());
        EventTrigger trigger = handCard.gameObject.AddComponent<EventTrigger>();
        foreach ((EventTriggerType id, UnityEngine.Events.UnityAction action) in new (EventTriggerType, UnityEngine.Events.UnityAction)[]
            { (EventTriggerType.BeginDrag, dragged.BeginDrag), (EventTriggerType.Drag, dragged.OnDrag), (EventTriggerType.PointerUp, dragged.OnPointerUp), (EventTriggerType.EndDrag, dragged.EndDrag) })
        {
            EventTrigger.Entry entry = new EventTrigger.Entry { eventID = id };
            entry.callback.AddVoidPersistentListener(action);
            trigger.triggers.Add(entry);
        }
        CardBuilder potionCard = SceneKit.CardFace("PotionCard", prefabs);
        potionCard.gameObject.AddComponent<Button>();
        GameObject damageText = SceneKit.Obj("DamageText", prefabs);
        damageText.AddComponent<Text>();

        fight.playerC = player;
        fight.monsterC = monster;
        fight.playArea = hand;
        fight.cardHolder = SceneKit.Obj("CardHolder", root);
        fight.cardBuilder = handCard.gameObject;
        fight.enemyCardBuilder = SceneKit.CardFace("EnemyCardFace", prefabs).gameObject;
        fight.enemyCard = SceneKit.Obj("EnemyCard", root).transform;
        fight.cardEffectArea = SceneKit.Obj("CardEffectArea", root).transform;
        fight.nextCard = nextCard;
        fight.nextCardCard = SceneKit.CardFace("NextCardCard", nextCard.transform).gameObject;
        fight.attackIntent = SceneKit.Obj("AttackIntent", root, false);
        fight.defendIntent = SceneKit.Obj("DefendIntent", root, false);
        fight.drawAreaCardCount = SceneKit.Label("DrawCount", draw, "0");
        fight.discardAreaCardCount = SceneKit.Label("DiscardCount", discard, "0");
        fight.endTurnBtn = SceneKit.Button("EndTurn", root, "End Turn", fight.EndTurn);
        fight.playerStatusEffectArea = playerEffects;
        fight.enemyStatusEffectArea = enemyEffects;
        fight.enemyPowerArea = SceneKit.Obj("EnemyPowerArea", root).transform;
        fight.playerPlayedCards = played;
        fight.playerCardAnimation = SceneKit.Obj("PlayerCardAnimation", player.transform).transform;
        fight.monsterCardAnimation = SceneKit.Obj("MonsterCardAnimation", monster.transform).transform;
        fight.attackShader = SceneKit.Obj("AttackShader", root, false);
        fight.defendShader = SceneKit.Obj("DefendShader", root, false);
        fight.damageText = damageText;
        fight.armorAnimation = SceneKit.Obj("ArmorAnimation", prefabs);
        fight.battleLog = SceneKit.Obj("BattleLog", root).AddComponent<BattleLog>();
        fight.battleLog.text = SceneKit.Label("Text", fight.battleLog.transform, "");
        fight.potionButton = SceneKit.Button("Potions", root, "Potions", fight.OpenPotionModal);
        fight.potionBag = bag;
        fight.potionArea = SceneKit.Obj("PotionArea", bag.transform).transform;
        fight.potionCard = potionCard.gameObject;
        data.Wire(fight);

        // The fight object starts hidden, so the engine would wake it only at the first fight; the
        // instances are set here, as a scene object woken at load sets them.
        FightManager.instance = fight;
        EffectManager.instance = effects;
        return play;
    }

    static Text Number(string name, Transform parent)
    {
        Text text = SceneKit.Label(name, parent, "0");
        text.gameObject.AddComponent<SlideNumber>();
        return text;
    }

    static void Drop(string name, Transform parent, float x)
    {
        GameObject area = SceneKit.Obj(name, parent);
        area.transform.localPosition = new Vector3(x, 0f, 0f);
        area.AddComponent<BoxCollider2D>().size = new Vector2(3f, 4f);
    }
}
