using System.Collections.Generic;

/// <summary>
/// Which public methods answer each GameEvent, as the scene data wires them through
/// GameEventListener. A script's GameEvent field raises the event of the field's name; FightManager
/// raises the fight phases. "Type.Method" wires only that type's method, and that type then skips
/// the plain entries of the same method: hooks whose name means another phase on another script.
/// </summary>
public static class GameEventTable
{
    public static readonly Dictionary<string, string[]> hooks = new Dictionary<string, string[]>
    {
        // Status displays refresh after an amount changes.
        { "updateEffect", new[] { "UpdateEffect" } },
        // Fight start, first: the items build their boxes, which the later hooks use.
        { "setEffectBox", new[] { "SetEffectBox" } },
        // Fight start.
        {
            "startOfFight", new[]
            {
                "StartOfFight", "FightStart", "StartFight", "StartOfFIght", "SatrtOfFight", "StartofFight",
                "SetLifeSaver", "CheckTiletype", "SetFortifyOn", "IncreaseMoney", "StartOfGame", "Setenergy",
                "WorkDamit", "SwordMasterPower.AddEvasion"
            }
        },
        // Player turn start, after armour decay and energy, before the hand is dealt.
        {
            "startOfPlayerTurn", new[]
            {
                "AddArmor", "TicPlayerBleed", "PlayerTurnStart", "StartOfPlayerTurn", "StartOfTurn",
                "CheckFortify", "StartplayerTurn", "StartPlayerTurn", "StarTofPlayerUtrn", "StartOfPlayerturn",
                "PlayerTurnSTart", "PlayerTurn", "StartTurn", "PlayerStartOfTurn", "triggerPlague",
                "CheckBite", "PlayerPoisonTic", "CheckRestoration", "Meditate.CheckEffect", "StartOfRound"
            }
        },
        // The hand has been dealt: the hooks that take from the hand.
        { "handDealt", new[] { "HandDealt", "GainCard", "AddCardtoPlayer", "Playerturn" } },
        // A player card is played, before its effect; listeners may cancel it. The enemy-side scripts
        // named here answer the player's attacks.
        {
            "playerPlayedCard", new[]
            {
                "PlayerPlayedCard", "CheckAttack", "CheckCard", "CheckCardPlayed", "PlayedCard", "AttackEnemy",
                "PlayerPlayedcard", "PlayeadCard", "Playedcard", "CardPlayed", "Cardplayed", "PlayerPlayed",
                "PlayedAttack", "CheckPlayerCard", "CheckPlayedCard", "PlayerAttack", "PlayerAttacked",
                "CheckCritical", "GainRage", "WhenAttacking", "CheckStun", "CheckDeath",
                "BloodFrenzy.Heal", "RemoveFromDiscard", "PlayerPlayedCardTurn", "TicFrost", "TicEnemyBleed",
                "FindPoison", "HawkHelmet.CheckDamage", "ArmorOfSouls.Attacked", "BrambleGrowth.Attacked",
                "Entomb.Attacked", "SpikedCarapace.Attacked", "TakeFlight.Attacked", "Target.Attacked",
                "UndeadGuardPower.Attacked", "Voodoo.Attacked"
            }
        },
        // A player card's effect has been used; whether it landed is settled.
        {
            "playerUsedCard", new[]
            {
                "PlayerUsedCard", "CardUsed", "AfterImageSword.CheckAttack", "SwordMasterPower.CheckAttack"
            }
        },
        // After a player card.
        {
            "playerEndCard", new[]
            {
                "EndCardPlayed", "PlayerPlayedCardEnd", "LateCardPlay", "PlayerEndCard", "AfterCardPlayed",
                "EndOfPlayerPlayedCard", "LastCardPlayed", "LateCall", "Cleansed", "KeepPoison", "CheckHealth",
                "UnfetteredAssault.CheckDamage"
            }
        },
        // Player turn end, after the hand is discarded, while the enemy keeps the armour left from the
        // turn. The enemy cards that block the player's next turn end here.
        {
            "endOfPlayerTurn", new[]
            {
                "EndOfPlayerTurn", "PlayerTurnEnd", "EndOfPlayerturn", "EndPlayerTurn", "Colar.EndTurn",
                "Energizer.EndTurn", "EnergyCreator.EndTurn", "KeepFortify", "CheckStolen", "RemoveClarity",
                "EndOfTurn", "Explode", "GraspFromBeyond.Done", "EndTakeAim", "SetFrost", "StartOfChieftanTurn",
                "Scurry.RemoveEffect", "PhaseOut.RemoveEffect", "WyrmGlare.RemoveEffect", "OrcTaunt.RemoveEffect"
            }
        },
        // Enemy turn start, after its armour decays.
        {
            "startOfEnemyTurn", new[]
            {
                "RunAway", "StartOfEnemyTurn", "EnemyTurnStart", "EnemyturnStart", "StartOfEnemyturn",
                "StartofEnemyTurn", "StartEnemyTurn", "HealEnemy", "GainDefense",
                "HealSelf", "Medic.Heal", "DarkRegeneration.GainHealth", "UpdateEffects"
            }
        },
        // An enemy card is played, before its effect; listeners may cancel it. The player-side scripts
        // named here answer the enemy's attacks; Submerged and FireImp watch the enemy's next card.
        {
            "enemyPlayedCard", new[]
            {
                "EnemyPlayedCard", "Attacked", "enemyPlayedCard", "EnemyAttacked", "EnemeyAttacked",
                "CheckEnemyCard", "CheckEnemyAttack", "EnemyAttackPlayed", "CheckTotal", "TrapSetOff",
                "CheckShackles", "MaskOfTheCoward.CheckEffect", "HelmOfDarkness.EndAttacked",
                "HeavyHelmet.CheckDamage", "BerserkingHelmet.CheckDamage", "LostCrit.CheckCard",
                "Submerged.CheckCard", "FireImp.CardPlayed", "GlacialSkin.StartOfEnemyTurn"
            }
        },
        // An enemy card's effect has been used: the health it took, and the extra damage of the
        // enemy's attacks.
        {
            "enemyUsedCard", new[]
            {
                "EnemyUseCard", "NotWeakened", "EnemyPlayed", "EnemyPlayedcard", "Removepoison",
                "Aegis.EndAttacked", "HelmOftheConqueror.Check", "RingOfPunishment.CheckDamage",
                "BAtPower.EnemyPlayedCard", "AttackModifier", "CallForBackup.CheckAttack", "Rally.CheckAttack",
                "FightOfTheDamned.TicEnemyBleed"
            }
        },
        // Enemy turn end. Submerged watches one more enemy turn.
        {
            "endOfEnemyTurn", new[]
            {
                "EnemyTurnEnd", "EndOfEnemyTurn", "EndOfEnemyturn", "EnfOfEnemyturn", "EndofMonsterTurn",
                "CheckIfWorked", "CheckClarity", "CheckTurn", "IncreaseCritChance", "EndShackles",
                "Submerged.RemoveEffect"
            }
        },
        // The enemy's draw pile ran out and was reshuffled.
        { "deckIs0", new[] { "DeckIs0" } },
        // The player's discard pile was shuffled into the draw pile.
        { "shuffled", new[] { "Shuffled" } },
        // The player died with a life saver armed.
        { "playerKilled", new[] { "PlayerKilled", "Extralife.Triggered", "ShieldOfConviction.Triggered" } },
        // The enemy died with a life saver armed.
        { "enemyKilled", new[] { "MarkOfTheKing.Triggered" } },
        // A fight won or left, while the fight screen still shows.
        {
            "endOfFight", new[]
            {
                "EndOfFight", "EndFight", "EndOfFIght", "RemovePotion", "GainHealth", "HealPlayer",
                "VictorsRing.Done", "StrategistHat.Done", "HeadbandOfIntellect.Done", "RemoveStacks",
                "RemoveExpertise", "HealAtEnd", "EndBite", "DestroyTouch", "EndDarkAffliction", "GainMoreGold",
                "ShadowTunic.AddDamage"
            }
        },
        // Multi-hit player cards raise these per hit.
        { "cardUsed", new[] { "PlayerUsedCard" } },
        { "attacked", new[] { "PlayerUsedCard" } },
        // Multi-hit enemy cards raise these per hit.
        { "raise", new[] { "EnemyUseCard" } },
        { "trigger", new[] { "EnemyUseCard" } },
        { "attackedEvent", new[] { "EnemyUseCard" } },
        // HowlFromBeyond raises this after each replay of an enemy card.
        { "playedCArd", null },
        // An enemy card fizzled (shock), or the player evaded it.
        { "enemyShocked", new[] { "CardNegated" } },
        { "playerEvaded", new[] { "CardNegated" } },
        // The enemy evaded a player card.
        { "enemyEvaded", new[] { "EnemyEvaded" } },
        // Other names scripts give their display refresh event.
        { "updateEvent", new[] { "UpdateEffect" } },
        { "update", new[] { "UpdateEffect" } },
        { "updateE", new[] { "UpdateEffect" } },
        // Map and city events.
        { "movedToCity", new[] { "EnteredCity" } },
        { "itemPurchased", new[] { "BoughtItem" } },
        { "loadedToMap", new[] { "MapLoaded", "LoadedToMap", "twelveOdRule.BackToMap", "ToMap" } },
        // The victory screen records a win; a trial's object then awards its stars, and the timer
        // gives the run's time to the screen.
        { "victoryEvent", new[] { "TrialComplete", "Timer.SendTime" } },
    };

    /// <summary>The "Type.Method" entries.</summary>
    public static readonly HashSet<string> qualified = new HashSet<string>();

    static GameEventTable()
    {
        hooks["playedCArd"] = hooks["enemyPlayedCard"];
        foreach (string[] entries in hooks.Values)
        {
            foreach (string entry in entries)
            {
                if (entry.Contains("."))
                {
                    qualified.Add(entry);
                }
            }
        }
    }
}
