/*
 * Covers how the player is built from a class, random card and potion draws, the full progress
 * reset, and reloading saved progress after a restart. Every test runs against managers started in
 * the constructor. The reset and reload tests change the shared card database, so they compare by
 * reference or, after a restart, by card name.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PlayerTests : World
{
    /// <summary>
    /// xUnit builds a new instance of the class for each test, so each test gets managers started
    /// by its own constructor.
    /// </summary>
    public PlayerTests() => StartManagers();

    static PlayerStats Stats => PlayerManager.instance.playerStats;

    [Fact]
    public void ChoosingAClassBuildsThePlayerFromItOnce()
    {
        // The expected health, hand size, gold and deck below belong to this first unlocked class.
        ClassScriptableObject paladin = GameManager.instance.classDatabase.UnlockedClasses[0];
        Stats.classSelected = paladin;

        PlayerManager.instance.SetUpCharacter();
        // Gold is changed between the two setup calls and must read 0 afterwards, so calling
        // SetUpCharacter a second time rebuilds the player from the class and does not keep run
        // values.
        Stats.playerGold = 999;
        PlayerManager.instance.SetUpCharacter();

        Assert.Equal(60, Stats.maxHealth);
        Assert.Equal(60, Stats.currentHealth);
        Assert.Equal(5, Stats.handSize);
        Assert.Equal(0, Stats.playerGold);
        Assert.Equal(paladin.startingDeck, Stats.playerDeck);
        // The deck must match the class's starting deck but be a separate list, so cards added
        // during a run never change the class asset.
        Assert.NotSame(paladin.startingDeck, Stats.playerDeck);
        Assert.Equal(paladin.startingPotions, Stats.potionDeck);
    }

    [Fact]
    public void RandomCardsComeFromThePoolOfTheirRarity()
    {
        CardDatabase cards = CardManager.instance.CardDatabase;
        // Draws are random, so each rarity is drawn 20 times to catch a draw from the wrong pool.
        for (int i = 0; i < 20; i++)
        {
            Assert.Contains(CardManager.instance.GetRandomCard("rare"), cards.rareCards);
            Assert.Contains(CardManager.instance.GetRandomCard("ultraRare"), cards.ultraRarecards);
            // Both "ultraRare" and "ultrarare" must map to the ultra rare pool, and a null rarity
            // must fall back to the common pool.
            Assert.Contains(CardManager.instance.GetRandomCard("ultrarare"), cards.ultraRarecards);
            Assert.Contains(CardManager.instance.GetRandomCard(null), cards.commonCards);
        }
        Assert.Contains(CardManager.instance.GetRandomPotion("common"), CardManager.instance.PotionDatabase.commonCards);
    }

    [Fact]
    public void ResetEverythingLocksAnUnlockedCardAgainAndClearsProgress()
    {
        CardDatabase cards = CardManager.instance.CardDatabase;
        CardScriptableObject locked = cards.lockedCards[0];
        PlayerManager.instance.PlayerProgress.paladinWins = 3;
        // UnlockEverything moves locked cards into the rare pool, which the next assert checks for
        // the first locked card.
        ResetManager.instance.UnlockEverything();
        Assert.Contains(locked, cards.rareCards);
        locked.cardHasBeenOwned = true;

        ResetManager.instance.ResetEverything();

        // After the reset the locked list holds exactly that card again, it is gone from the rare
        // pool, and only one class stays unlocked.
        Assert.Equal(new List<CardScriptableObject> { locked }, cards.lockedCards);
        Assert.DoesNotContain(locked, cards.rareCards);
        Assert.False(locked.cardHasBeenOwned);
        Assert.Single(GameManager.instance.classDatabase.UnlockedClasses);
        Assert.Equal(0, PlayerManager.instance.PlayerProgress.paladinWins);
    }

    [Fact]
    public void SavedProgressAndUnlocksComeBackFromTheFiles()
    {
        CardDatabase cards = CardManager.instance.CardDatabase;
        PlayerManager.instance.PlayerProgress.goldEarned = 1234;
        PlayerManager.instance.PlayerProgress.bestTime = 95.5f;
        cards.allCards[0].cardHasBeenOwned = true;
        ResetManager.instance.UnlockEverything();

        // The next start: fresh managers over fresh data, then the saved progress.
        Engine.Reset();
        StartManagers();
        cards = CardManager.instance.CardDatabase;
        SaveLoad.instance.LoadPlayeProgression();

        Assert.Equal(1234, PlayerManager.instance.PlayerProgress.goldEarned);
        Assert.Equal(95.5f, PlayerManager.instance.PlayerProgress.bestTime);
        Assert.Contains(cards.rareCards, c => c.name == "Locked");
        Assert.Empty(cards.lockedCards);
        Assert.True(cards.allCards[0].cardHasBeenOwned);
        Assert.Equal(2, GameManager.instance.classDatabase.UnlockedClasses.Count);
    }
}
