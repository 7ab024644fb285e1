using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class AllCardsTest : FightWorld
{
    /// <summary>
    /// Each card script on a card asset of its own, played by the player and then by the enemy in a
    /// fight that is started again whenever a card ends it; the card that logs an exception is named.
    /// </summary>
    [Fact]
    public void EveryCardPlaysAsThePlayerAndAsTheEnemyWithoutThrowing()
    {
        // Longer frames: the turns take as much game time, in fewer frames.
        float step = Engine.frameStep;
        Engine.frameStep = 0.1f;
        try
        {
            PlayEveryCard();
        }
        finally
        {
            Engine.frameStep = step;
        }
    }

    void PlayEveryCard()
    {
        Run("Warrior");
        foreach (string area in new[] { "PowerEffectHolder", "BoonArea", "ExtraItems", "EquipmentArea" })
        {
            new GameObject(area);
        }
        new GameObject("LostText").AddComponent<UnityEngine.UI.Text>();
        // What a card asset would hold: the cards, boons and items the scripts hand out.
        Dictionary<Type, object> stock = new Dictionary<Type, object>
        {
            { typeof(CardScriptableObject), CardAsset("Slash") },
            { typeof(BoonScriptableObject), GameData.current.boons.allBoons[0] },
            { typeof(EquipmentScriptableObject), GameData.current.items.allItems[0] },
        };
        List<string> failed = new List<string>();
        IEnumerable<Type> scripts = typeof(FightManager).Assembly.GetTypes()
            .Where(t => typeof(IplayableCard).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract).OrderBy(t => t.Name);
        foreach (Type script in scripts)
        {
            CardScriptableObject card = ScriptableObject.CreateInstance<CardScriptableObject>();
            card.name = card.cardName = script.Name;
            card.cardEffectObject = GameData.current.Prefab(script.Name, script);
            GameData.current.AddEffectBox(card.cardEffectObject);
            Component behaviour = card.cardEffectObject.GetComponent(script);
            foreach (var field in script.GetFields().Where(f => stock.ContainsKey(f.FieldType) && f.GetValue(behaviour) == null))
            {
                field.SetValue(behaviour, stock[field.FieldType]);
            }
            foreach (bool player in new[] { true, false })
            {
                Ready();
                try
                {
                    if (player)
                    {
                        fight.PlayerPlayedCard(card);
                        Engine.Run(0.5f);
                    }
                    else
                    {
                        Enemy.enemyDraw.Insert(0, card);
                        fight.EndTurn();
                        Engine.Run(2.5f);
                    }
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
                string thrown = log.ToString();
                if (thrown.Contains("   at "))
                {
                    string[] lines = thrown.Split('\n');
                    failed.Add(script.Name + (player ? " as the player: " : " as the enemy: ") + lines[0].Trim() + " " + string.Join(" ", lines.Where(l => l.StartsWith("   at ")).Take(4)).Trim());
                    log.GetStringBuilder().Clear();
                }
            }
        }
        Assert.True(failed.Count == 0, string.Join("\n", failed));
    }

    /// <summary>A fight in the player's turn with health to spare, started again if the last card ended it.</summary>
    void Ready()
    {
        if (!GameManager.instance.inFight)
        {
            rewardScreen.SetActive(false);
            defeatScreen.SetActive(false);
            fight.gameObject.SetActive(false);
            Engine.Frame();
            Stats.playerVitality = 12;
            Stats.maxHealth = Stats.currentHealth = 100000;
            StartFight("The Lost");
        }
        Stats.maxHealth = Stats.currentHealth = 100000;
        Enemy.maxEnemyHealth = Enemy.enemyHealth = 100000;
        Stats.currentEnergy = 10;
    }
}
