/*
 * Plays fights through the command host and checks cards, enemy moves, items and how a fight ends.
 * MapFight starts a run from the menu and reaches a fight by clicking a neighbouring hex. Most
 * tests instead use Run, StartFight, Deal, Play, EnemyNext and EndTurn to set up a fight and force
 * the cards dealt and the enemy's next card. Stats and Enemy are then read to compare health,
 * gold, energy, armour and status amounts with numbers worked from the card assets.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FightTests : FightWorld
{
    /// <summary>
    /// A run begun from the menu, then a fight on a plain neighbouring hex of that level, whose list
    /// holds only the enemy named, started by a click as the map starts it.
    /// </summary>
    Host MapFight(int level, string enemyName)
    {
        // The writer is not kept, so no test here reads this run's text.
        Host host = StartRun(new StringWriter());
        // The first available hex that is not the current one; its city, event and camp flags are
        // cleared so clicking it starts a plain fight.
        HexInfo hex = Object.FindObjectOfType<MapUsage>().availableHexes.Select(c => c.GetComponent<HexInfo>()).First(h => h.gameObject != MapData.currentHex);
        hex.hasCity = hex.hasEvent = hex.isCamp = false;
        hex.hexLevel = level;
        EnemeyDatabase enemies = GameManager.instance.EnemeyDatabase;
        // The array index picks the enemy list for the level, so only 0 and 1 work; 2 would throw
        // IndexOutOfRangeException. Removing every other name leaves the named enemy as the only
        // one of that level.
        new[] { enemies.UnlockedLevel0Enemies, enemies.UnlockedLevel1Enemies }[level].RemoveAll(e => e.enemyName != enemyName);
        // A fixed seed keeps UnityEngine.Random's draws the same on every run.
        Random.InitState(1);
        host.Execute("click " + hex.name);
        host.Execute("wait 2");
        // After two seconds the fight has begun and Enemy holds the named enemy.
        Assert.Equal(enemyName, Enemy.enemyName);
        return host;
    }

    [Fact]
    public void AFightOnTheMapIsWonByDoubleClickingCardsAndItsRewardLeadsBackToTheMap()
    {
        // An enemy of the data that does not flee.
        Host host = MapFight(0, "Spiderling");
        int gold = Stats.playerGold;
        FightManager fight = FightManager.instance;
        Assert.True(fight.gameObject.activeSelf);

        GameObject reward = GameManager.instance.rewardObj;
        bool attack = false;
        // At most 30 turns; the loop also stops as soon as the reward screen is active.
        for (int turn = 0; turn < 30 && !reward.activeSelf; turn++)
        {
            // Attack and defence cards in turn, while energy lasts.
            Transform[] playable;
            // A card counts as playable while its DraggableHelper is enabled. The list is rebuilt
            // after each click because a play changes the hand, and the loop ends when none is
            // left or the fight is over.
            while (GameManager.instance.inFight && (playable = fight.playArea.Cast<Transform>().Where(c => c.GetComponent<DraggableHelper>().enabled).ToArray()).Length > 0)
            {
                attack = !attack;
                // attack flips on each click, so attack and defence cards alternate; with none of
                // the wanted kind in hand, the first playable card is taken.
                Transform card = playable.FirstOrDefault(c => c.GetComponent<CardBuilder>().thisCard.isAttack == attack) ?? playable[0];
                host.Execute("click " + card.name);
            }
            host.Execute("click EndTurn");
            host.Execute("wait 3");
        }

        // Both kinds were played, matched against the log's "You play" lines for cards of the
        // deck.
        Assert.Contains(fight.fightLog, l => Stats.playerDeck.Exists(c => c.isAttack && l == "You play " + c.cardName));
        Assert.Contains(fight.fightLog, l => Stats.playerDeck.Exists(c => c.isDefend && l == "You play " + c.cardName));
        Assert.Contains("Spiderling is defeated", fight.fightLog);
        Assert.True(reward.activeSelf);
        Assert.False(fight.gameObject.activeSelf);
        // The reward screen shows the gold the fight added: gold now minus gold before.
        Assert.Equal((Stats.playerGold - gold).ToString(), reward.GetComponent<RewardScreen>().goldText.text);

        host.Execute("click TakeReward");
        host.Execute("wait 1");
        Assert.NotNull(GameObject.Find("MapHolder"));
        Assert.Null(Enemy);
        Assert.False(GameManager.instance.inFight);
    }

    [Fact]
    public void TheHighwaymanMetOnTheMapSteals100GoldForEachMoneyOrLifeNotPlayed()
    {
        Host host = MapFight(1, "Highwayman");
        // 250 gold with the one MoneyOrLife left unplayed: ending the turn takes 100, leaving 150.
        Stats.playerGold = 250;
        Assert.Single(Stats.playerHand, c => c.name == "MoneyOrLife");
        // Large health so the enemy's turn cannot end the fight.
        Stats.currentHealth = Stats.maxHealth = 1000;

        host.Execute("click EndTurn");
        host.Execute("wait 3");

        Assert.Equal(150, Stats.playerGold);
        Assert.DoesNotContain(Stats.playerDiscard, c => c.name == "MoneyOrLife");
    }

    [Fact]
    public void APlayedMoneyOrLifeCostsTwentyHealthAndNoGold()
    {
        // Assigned to the host field, which the wait command below goes through.
        host = MapFight(1, "Highwayman");
        Stats.playerGold = 250;
        Stats.currentHealth = Stats.maxHealth = 1000;

        Play("MoneyOrLife");
        host.Execute("wait 1");
        // The card costs 20 health: 1000 - 20 = 980.
        Assert.Equal(980, Stats.currentHealth);
        EndTurn();

        // Gold stays at 250 because the card was played.
        Assert.Equal(250, Stats.playerGold);
    }

    [Fact]
    public void PayingTheTrollsTollEndsTheFightWithNoReward()
    {
        Run("Warrior");
        StartFight("Troll");
        // All 600 gold is taken by the toll, so it ends at 0, and the fight closes with no enemy
        // and no reward screen.
        Stats.playerGold = 600;
        Deal("TrollToll");

        Play("TrollToll");
        host.Execute("wait 1");

        Assert.Equal(0, Stats.playerGold);
        Assert.False(fight.gameObject.activeSelf);
        Assert.Null(Enemy);
        Assert.False(rewardScreen.activeSelf);
    }

    [Fact]
    public void TheBatHealsByTheHealthItsCardTook()
    {
        Run("Warrior");
        StartFight("Bat");
        // Enemy health is set to 10 so its heal can be read as the rise above 10.
        Enemy.enemyHealth = 10;
        int health = Stats.currentHealth;
        EnemyNext("BatBite");

        EndTurn();

        Assert.Contains("Bat plays BatBite", fight.fightLog);
        Assert.True(Stats.currentHealth < health);
        // The heal equals the health the player lost. Example: player health 80 before and 74
        // after gives 10 + 6 = 16.
        Assert.Equal(10 + health - Stats.currentHealth, Enemy.enemyHealth);
    }

    [Fact]
    public void TheFirstFightWithTheSkinningKnifeWornDealsTheHand()
    {
        Run("Warrior");
        Equip<SkinningKnife>();

        StartFight("Orc Warrior");

        // A full hand is dealt, the turn can be ended, and the knife has put 15 bleed on the
        // enemy.
        Assert.Equal(Stats.handSize, fight.playArea.childCount);
        Assert.True(fight.endTurnBtn.interactable);
        Assert.Equal(15, Enemy.bleedAmount);
    }

    [Fact]
    public void PoisonFromACardTicksAtTheEnemysNextTurnStart()
    {
        Run("Thief");
        StartFight("Orc Warrior");
        // The dart is drawn into the hand, and a frame runs before Play looks for it.
        fight.CardtoDraw(CardAsset("PoisonDart"));
        Engine.Frame();
        int health = Enemy.enemyHealth;
        Play("PoisonDart");
        // Poison and health are read after the card's hit, so the next check sees only the tick.
        int poison = Enemy.poisonAmount;
        int afterHit = Enemy.enemyHealth;
        Assert.True(poison > 0 && afterHit < health);
        Assert.NotNull(fight.enemyStatusEffectArea.GetComponentInChildren<PoisonManager>());

        EnemyNext("Club");
        EndTurn();

        // At the enemy's next turn start the poison deals its amount and drops by one: health
        // afterHit - poison, amount poison - 1.
        Assert.Equal(afterHit - poison, Enemy.enemyHealth);
        Assert.Equal(poison - 1, Enemy.poisonAmount);
    }

    [Fact]
    public void ACardThePlayerCannotAffordIsDisabled()
    {
        Run("Warrior");
        StartFight("Orc Warrior");
        // Three energy at the start, and every dealt card is playable.
        Assert.Equal(3, Stats.currentEnergy);
        Assert.All(fight.playArea.Cast<Transform>(), c => Assert.True(c.GetComponent<DraggableHelper>().enabled));

        // The first card in hand is played three times, which the check below shows spends all
        // three energy.
        for (int i = 0; i < 3; i++)
        {
            Play(fight.playArea.GetChild(0).name);
        }
        Engine.Frame();
        Assert.Equal(0, Stats.currentEnergy);
        Transform left = fight.playArea.GetChild(0);
        // The card left over is disabled and drawn at half alpha.
        Assert.False(left.GetComponent<DraggableHelper>().enabled);
        Assert.Equal(0.5f, left.GetComponent<CanvasGroup>().alpha);

        // Playing it does nothing: two cards stay in hand and energy stays at 0.
        Play(left.name);
        Assert.Equal(2, fight.playArea.childCount);
        Assert.Equal(0, Stats.currentEnergy);
    }

    [Fact]
    public void TheEnemysCardDamagesArmourFirstThenHealth()
    {
        Run("Warrior");
        StartFight("Orc Warrior");
        Stats.playerArmor = 5;
        int health = Stats.currentHealth;
        EnemyNext("Club");
        // MonsterTotal gives the card's damage as the enemy deals it.
        int damage = CardAsset("Club").cardEffectObject.GetComponent<IplayableCard>().MonsterTotal();
        Assert.True(damage > 5);

        EndTurn();

        Assert.Contains(Enemy.enemyName + " plays Club", fight.fightLog);
        Assert.Contains("You defended 5 damage", fight.fightLog);
        // The 5 armour takes the first 5 damage and health loses the rest. Example: damage 8 costs
        // 3 health.
        Assert.Equal(health - (damage - 5), Stats.currentHealth);
    }

    [Fact]
    public void ThePlayersDeathOpensTheDefeatScreen()
    {
        Run("Warrior");
        StartFight("Orc Warrior");
        // At 1 health the enemy's Club kills the player.
        Stats.currentHealth = 1;
        EnemyNext("Club");

        EndTurn();

        Assert.True(defeatScreen.activeSelf);
        Assert.False(GameManager.instance.inFight);
        // The card that killed the player and the enemy's name are shown on the defeat screen.
        Assert.Equal("Club", fight.playedCard.name);
        Assert.Equal("Club", defeatScreen.GetComponent<DefeatedScreen>().enemyCardObj.GetComponent<CardBuilder>().thisCard.name);
        Assert.Equal("Orc Warrior", defeatScreen.GetComponent<DefeatedScreen>().enemyText.text);
    }

    [Fact]
    public void ALifeSaverFromTheItemDataKeepsThePlayerAliveAndEveryItemScriptHasAnAsset()
    {
        Run("Warrior");
        List<EquipmentScriptableObject> items = GameData.current.items.allItems;
        // Every class in the game's assembly that implements IequipmentCard must sit on some
        // item's equipment object in the data.
        Assert.DoesNotContain(typeof(FightManager).Assembly.GetTypes(), t => typeof(IequipmentCard).IsAssignableFrom(t) && t.IsClass
            && !items.Exists(i => i.equipmentObject.GetComponent(t) != null));
        EquipmentScriptableObject extraLife = Equip<Extralife>();
        StartFight("Orc Warrior");
        Stats.currentHealth = 1;
        EnemyNext("Club");

        EndTurn();

        Assert.False(defeatScreen.activeSelf);
        Assert.True(GameManager.instance.inFight);
        // The player comes back at half of max health, by integer division, the fight goes on, and
        // the used item leaves the equipment.
        Assert.Equal(Stats.maxHealth / 2, Stats.currentHealth);
        Assert.DoesNotContain(extraLife, Stats.playerEquipment);
    }

    [Fact]
    public void APotionFromTheBagIsUsedAndLeavesThePotions()
    {
        Run("Warrior");
        StartFight("Orc Warrior");
        CardScriptableObject potion = Stats.potionDeck[0];
        // The class's first potion is the only one available at the start.
        Assert.Equal(new[] { potion }, Stats.potionsAvailable);

        host.Execute("click Potions");
        Assert.True(fight.potionBag.activeSelf);
        host.Execute("click " + potion.name);

        Assert.False(fight.potionBag.activeSelf);
        Assert.Same(potion, fight.selectedPotion);
        Assert.Contains("You play " + potion.cardName, fight.fightLog);
        // The used potion leaves the available list but stays in the potion deck, so the bag shows
        // no potions afterwards.
        Assert.Empty(Stats.potionsAvailable);
        Assert.Contains(potion, fight.consumedcards);
        Assert.Contains(potion, Stats.potionDeck);
        host.Execute("click Potions");
        Assert.Equal(0, fight.potionArea.childCount);
    }

    [Fact]
    public void AClassPowersHookFiresWhenACardIsPlayed()
    {
        Run("Barbarian");
        // The holder and the placement object exist before SetPower is called.
        new GameObject("PowerEffectHolder");
        PlayerManager.instance.placement = new GameObject("PlayerPower");
        PlayerManager.instance.SetPower();
        StartFight("Orc Warrior");
        Assert.Equal(0, Enemy.poisonAmount);

        Play(fight.playArea.GetChild(0).name);

        // Each card played adds one poison: 0, then 1, then 2.
        Assert.Equal(1, Enemy.poisonAmount);
        Play(fight.playArea.GetChild(0).name);
        Assert.Equal(2, Enemy.poisonAmount);
    }

    [Fact]
    public void AChoiceCardOffersTheDrawPileAndPutsThePickedCardOnTop()
    {
        Run("Thief");
        StartFight("Orc Warrior");
        fight.CardtoDraw(CardAsset("RealForeshadow"));
        CardScriptableObject pick = CardAsset("PoisonDart");
        Stats.playerDraw.Add(pick);
        Engine.Frame();
        // The draw pile holds the picked card now, and the picker lists every card in it.
        int offered = Stats.playerDraw.Count;

        Play("RealForeshadow");
        RealForeshadow picker = Object.FindObjectOfType<RealForeshadow>();
        Assert.Equal(offered, picker.scrollContent.childCount);
        host.Execute("click scrollContent/PoisonDart");
        Assert.Same(pick, picker.selectedCard);
        host.Execute("click selectCardBtn");
        host.Execute("wait 0.5");

        // The picked card is moved to index 0, not added: the count is unchanged.
        Assert.Same(pick, Stats.playerDraw[0]);
        Assert.Equal(offered, Stats.playerDraw.Count);
        Assert.Null(Object.FindObjectOfType<RealForeshadow>());
    }

    [Fact]
    public void TheEnergyAnEnemysCardTakesForTheNextTurnIsBackTheTurnAfter()
    {
        Run("Warrior");
        StartFight("Iron Bark");
        int energy = Stats.maxEnergy;
        Stats.currentHealth = Stats.maxHealth = 1000;

        EnemyNext("EnsnaringVines");
        EndTurn();
        // EnsnaringVines takes 2 energy for the next turn; after the Regrowth turn it is back, and
        // max energy was never changed.
        Assert.Equal(energy - 2, Stats.currentEnergy);

        EnemyNext("Regrowth");
        EndTurn();
        Assert.Equal(energy, Stats.currentEnergy);
        Assert.Equal(energy, Stats.maxEnergy);
    }

    [Fact]
    public void AFightWonWhileEnergyIsTakenGivesItBackOnce()
    {
        Run("Warrior");
        StartFight("Orc Warrior");
        int energy = Stats.maxEnergy;
        Stats.currentHealth = Stats.maxHealth = 1000;
        EnemyNext("SlowTime");
        EndTurn();
        EnemyNext("Entomb");
        EndTurn();
        // SlowTime and Entomb together leave energy 3 below the maximum.
        Assert.Equal(energy - 3, Stats.currentEnergy);

        // Entomb's third attack gives its energy back, and the same attack wins the fight.
        Stats.currentEnergy = 3;
        Deal("Slash", "Slash", "Slash");
        Play("Slash");
        Play("Slash");
        // One health and no armour left, so the third Slash wins.
        Enemy.enemyHealth = 1;
        Enemy.enemyArmor = 0;
        Play("Slash");

        Assert.True(rewardScreen.activeSelf);
        // Max energy is back at its start value, not above it.
        Assert.Equal(energy, Stats.maxEnergy);
    }

    [Fact]
    public void MoltenMissileHitsAtEachEnemyTurnStartAndNotOnThePlayersCards()
    {
        Run("Wizard");
        StartFight("Orc Warrior");
        // High health so nothing here ends the fight.
        Enemy.enemyHealth = Enemy.maxEnemyHealth = 10000;
        Deal("MoltenMissileCard", "MageArmor");
        Play("MoltenMissileCard");
        Play("MageArmor");
        // Playing the missile deals nothing and adds no burn at once.
        Assert.Equal(10000, Enemy.enemyHealth);
        Assert.Equal(0, Enemy.burnAmount);

        EnemyNext("Club");
        EndTurn();

        // The burn it gives ticks at the enemy turn's end.
        int damage = CardAsset("MoltenMissileCard").cardEffectObject.GetComponent<IplayableCard>().GetTotal();
        // Burn is the player's arcana plus 12; for example, 3 arcana gives 15.
        int burn = Stats.playerArcana + 12;
        Assert.Contains(Enemy.enemyName + " gains " + burn + " burn", fight.fightLog);
        // The enemy loses the missile's damage and the burn: 10000 - damage - burn.
        Assert.Equal(10000 - damage - burn, Enemy.enemyHealth);
    }

    [Fact]
    public void TheBehemothsFuryDealsFourTimesTheRageOfThePlayersAttacksAnd15()
    {
        Run("Warrior");
        StartFight("Behemoth");
        Stats.currentHealth = Stats.maxHealth = 1000;
        Deal("Slash", "Slash");
        Play("Slash");
        Play("Slash");
        // Two Slashes build 30 rage.
        Assert.Equal(30, Object.FindObjectOfType<BehemothPower>().rage);

        // The Fury card is found in the data by its effect component and put on top of the enemy's
        // draw pile.
        Enemy.enemyDraw.Insert(0, GameData.current.cards.allCards.Find(c => c.cardEffectObject.GetComponent<FuryBehemoth>() != null));
        EndTurn();

        // 30 * 4 + 15 = 135 damage, leaving 865, and the rage is spent back to 0.
        Assert.Equal(1000 - (30 * 4 + 15), Stats.currentHealth);
        Assert.Equal(0, Object.FindObjectOfType<BehemothPower>().rage);
    }

    [Fact]
    public void NatureCloaksFightStartArmourIsOnThePlayerInTheFirstTurn()
    {
        Run("Warrior");
        Equip<NatureCloak>();

        StartFight("Orc Warrior");

        Assert.True(fight.endTurnBtn.interactable);
        // The cloak's 45 armour is already on the player when the first turn can be played.
        Assert.Equal(45, Stats.playerArmor);
    }

    [Fact]
    public void ADeathTheFleeingHighwaymanSendsToDiedSceneEndsTheRun()
    {
        Run("Warrior");
        Equip<Extralife>();
        StartFight("Highwayman");
        int lost = PlayerManager.instance.PlayerProgress.lostFights;
        // With 400 stolen and health at 0, ending the turn ends the run even with Extralife worn.
        Object.FindObjectOfType<HighwayManPower>().moneyStolen = 400;
        Stats.currentHealth = 0;

        EndTurn();

        Assert.NotNull(Object.FindObjectOfType<DefeatScreen>());
        Assert.False(GameManager.instance.inGame);
        Assert.Equal(lost + 1, PlayerManager.instance.PlayerProgress.lostFights);
    }

    [Fact]
    public void BandagesHealAgainByTheHealthAHealCardRestored()
    {
        Run("Warrior");
        Equip<Bandages>();
        StartFight("Orc Warrior");
        Stats.maxHealth = 1000;
        Stats.currentHealth = 100;
        Deal("DivineBlessing");
        int heal = CardAsset("DivineBlessing").cardEffectObject.GetComponent<IplayableCard>().GetTotal();

        Play("DivineBlessing");

        // Healing counts once from the card and once from Bandages: 100 + 2 * heal.
        Assert.Equal(100 + 2 * heal, Stats.currentHealth);
    }

    [Fact]
    public void BravadoGivesArmourEachTurnForTheDebuffsOfThatTurnOnly()
    {
        Run("Warrior");
        StartFight("Orc Warrior");
        Stats.currentHealth = Stats.maxHealth = 1000;
        Deal("Bravado");
        Play("Bravado");

        // The same 5 weakened is set before each enemy turn.
        Stats.weakenedAmount = 5;
        EnemyNext("Club");
        EndTurn();
        int armour = Stats.playerArmor;
        Assert.True(armour > 0);
        Stats.weakenedAmount = 5;
        EnemyNext("Club");
        EndTurn();

        // Armour after the second turn equals that after the first, so the turns do not add up.
        Assert.Equal(armour, Stats.playerArmor);
    }

    [Fact]
    public void TheCharmOfReflectionRepeatsThePlayersDamage()
    {
        Run("Warrior");
        Equip<CharmOfReflection>();
        StartFight("Orc Warrior");
        Enemy.enemyHealth = Enemy.maxEnemyHealth = 1000;
        Enemy.enemyArmor = 0;
        Deal("Slash");
        int damage = CardAsset("Slash").cardEffectObject.GetComponent<IplayableCard>().GetTotal();

        // Seed 14 fixes UnityEngine.Random's draws for the play below.
        Random.InitState(14);
        Play("Slash");

        // The enemy takes the Slash's damage twice.
        Assert.Equal(1000 - 2 * damage, Enemy.enemyHealth);
    }

    [Fact]
    public void TheOrcsRageGivesMorePowerWhenBloodied()
    {
        Run("Warrior");
        StartFight("Orc Warrior");
        // A tenth of max health, which the test takes as bloodied.
        Enemy.enemyHealth = Enemy.maxEnemyHealth / 10;
        int power = Enemy.enemyPowerModifier;
        EnemyNext("OrcRage");

        EndTurn();

        Assert.Contains("Orc Warrior plays OrcRage", fight.fightLog);
        // OrcRage adds 8 power at this health.
        Assert.Equal(power + 8, Enemy.enemyPowerModifier);
    }

    [Fact]
    public void TheUndertakersStrikeHitsHardAgainWhenThePlayerIsBelowHalfHealth()
    {
        Run("Warrior");
        StartFight("Undead Assassin");
        Stats.maxHealth = 1000;
        // 400 of 1000 is below half.
        Stats.currentHealth = 400;
        Stats.playerArmor = 0;
        EnemyNext("UndertakerStriker");
        int hit = CardAsset("UndertakerStriker").cardEffectObject.GetComponent<IplayableCard>().MonsterTotal();

        EndTurn();

        // The second hit is half of the first, by integer division: a hit of 15 gives 400 - 15 - 7
        // = 378.
        Assert.Equal(400 - hit - hit / 2, Stats.currentHealth);
    }
}
