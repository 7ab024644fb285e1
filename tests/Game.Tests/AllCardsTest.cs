using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class AllCardsTest : FightWorld
{
    /// <summary>
    /// Every card and potion of the game's data, played by the player and by the enemy as they hold
    /// it, each in a fight of its own; the card that logs an exception is named. Every card script
    /// has an asset there.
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
        CardDatabase cards = GameData.current.cards;
        List<CardScriptableObject> all = cards.allCards.Concat(GameData.current.potions.allCards).ToList();
        HashSet<CardScriptableObject> enemyDecks = new HashSet<CardScriptableObject>(GameData.current.enemies.allEnemies.SelectMany(e => e.enemyDeck));
        HashSet<CardScriptableObject> pools = new HashSet<CardScriptableObject>(cards.commonCards.Concat(cards.uncommonCards)
            .Concat(cards.rareCards).Concat(cards.ultraRarecards).Concat(cards.lockedCards).Concat(GameData.current.potions.allCards));
        IEnumerable<Type> scripts = typeof(FightManager).Assembly.GetTypes()
            .Where(t => typeof(IplayableCard).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract);
        Assert.DoesNotContain(scripts, t => !all.Any(c => c.cardEffectObject.GetComponent(t) != null));
        List<string> failed = new List<string>();
        foreach (CardScriptableObject card in all)
        {
            // The player plays what a player can hold, the enemy what is in an enemy's deck; a card
            // that only a script hands out is played by both.
            bool playerCard = pools.Contains(card), enemyCard = enemyDecks.Contains(card);
            foreach (bool player in new[] { true, false }.Where(p => p ? playerCard || !enemyCard : enemyCard || !playerCard))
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
                    failed.Add(card.name + (player ? " as the player: " : " as the enemy: ") + lines[0].Trim() + " " + string.Join(" ", lines.Where(l => l.StartsWith("   at ")).Take(4)).Trim());
                    log.GetStringBuilder().Clear();
                }
            }
        }
        Assert.True(failed.Count == 0, string.Join("\n", failed));
    }

    /// <summary>
    /// A fresh fight in the player's turn with health to spare and the class's deck, so that each
    /// card plays on its own: the fight before is won, which clears what its cards left.
    /// </summary>
    void Ready()
    {
        if (GameManager.instance.inFight)
        {
            Enemy.enemyHealth = 0;
            fight.DeathHappens();
        }
        rewardScreen.SetActive(false);
        defeatScreen.SetActive(false);
        fight.gameObject.SetActive(false);
        Engine.Frame();
        Stats.playerVitality = 12;
        Stats.maxHealth = Stats.currentHealth = 100000;
        // Cards that destroy the player's cards leave the class's deck to the next fight.
        Stats.playerDeck = new List<CardScriptableObject>(Stats.classSelected.startingDeck);
        StartFight("The Lost");
        Stats.maxHealth = Stats.currentHealth = 100000;
        Enemy.maxEnemyHealth = Enemy.enemyHealth = 100000;
        Stats.currentEnergy = 10;
    }
}
