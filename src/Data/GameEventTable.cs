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
                "CheckBite", "PlayerPoisonTic", "CheckRestoration", "StartOfRound", "TheFleshIsWeak.CheckAttack",
                "CorruptedLands.ProcEffect"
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
                "UndeadGuardPower.Attacked", "Voodoo.Attacked", "BehemothPower.GainRage"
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
                "UnfetteredAssault.CheckDamage", "Bandages.PlayedCard"
            }
        },
        // Player turn end, after the hand is discarded, while the enemy keeps the armour left from the
        // turn. The enemy cards that take from the player's next turn end here, and so do the
        // player's cards for this turn.
        {
            "endOfPlayerTurn", new[]
            {
                "EndOfPlayerTurn", "PlayerTurnEnd", "EndOfPlayerturn", "EndPlayerTurn", "Colar.EndTurn",
                "Energizer.EndTurn", "EnergyCreator.EndTurn", "KeepFortify", "CheckStolen", "Clarity.RemoveClarity",
                "EndOfTurn", "Explode", "GraspFromBeyond.Done", "EndTakeAim", "SetFrost", "StartOfChieftanTurn",
                "Scurry.RemoveEffect", "PhaseOut.RemoveEffect", "WyrmGlare.RemoveEffect", "OrcTaunt.RemoveEffect",
                "EnsnaringVines.RemoveEffect", "Earthsaker.RemoveEffect", "EnergyArc.RemoveEffect",
                "MesmerizeCount.RemoveEffect", "ChieftanSap.RemoveEffect", "CrushingGrasp.RemoveEffect",
                "FlashPowder.RemoveEffect", "MoltenMissle.RemoveEffect", "Sap.RemoveEffect",
                "SpectralFetters.RemoveEffect", "Beffuddlement.RemoveEffect", "MarchOfTheFallen.RemoveEffect",
                "CurlUp.RemoveEffect", "DarkAffliction.EndDarkAffliction", "ArmorOfSouls.RemoveEffect",
                "BrambleGrowth.RemoveEffect", "Voodoo.RemoveEffect", "BlazingBarrier.RemoveEffect",
                "WallOfFlameGolem.RemoveEffect", "Pestilence.RemoveEffect", "CoursingBlight.RemoveEffect",
                "HemophiliaCount.RemoveEffect", "commandTheLegion.RemoveEffect", "PlannedTakedown.RemoveEffect",
                "TimeLoop.RemoveEffect", "Alchemize.RemoveEffect", "DarkBlueIoun.RemoveEffect",
                "Meditate.CheckEffect", "Haunted.EndOfPlayerTurn", "HauntedBoon.EndOfPlayerTurn"
            }
        },
        // Enemy turn start, after its armour decays.
        {
            "startOfEnemyTurn", new[]
            {
                "RunAway", "StartOfEnemyTurn", "EnemyTurnStart", "EnemyturnStart", "StartOfEnemyturn",
                "StartofEnemyTurn", "StartEnemyTurn", "HealEnemy", "GainDefense",
                "HealSelf", "Medic.Heal", "DarkRegeneration.GainHealth", "UpdateEffects",
                "MoltenMissileCard.AttackEnemy", "SummonInfernal.AttackEnemy", "SummonTreants.AttackEnemy"
            }
        },
        // An enemy card is played, before its effect; listeners may cancel it. The player-side scripts
        // named here answer the enemy's attacks; Submerged, FireImp and PiercingStrike watch the enemy's
        // next card, and the Behemoth's Fury is the enemy's.
        {
            "enemyPlayedCard", new[]
            {
                "EnemyPlayedCard", "Attacked", "enemyPlayedCard", "EnemyAttacked", "EnemeyAttacked",
                "CheckEnemyCard", "CheckEnemyAttack", "EnemyAttackPlayed", "CheckTotal", "TrapSetOff",
                "CheckShackles", "MaskOfTheCoward.CheckEffect", "HelmOfDarkness.EndAttacked",
                "HeavyHelmet.CheckDamage", "BerserkingHelmet.CheckDamage", "LostCrit.CheckCard",
                "Submerged.CheckCard", "FireImp.CardPlayed", "GlacialSkin.StartOfEnemyTurn",
                "BehemothPower.GainRage", "Riposte.CheckCardPlayed", "PiercingStrike.PlayedAttack"
            }
        },
        // An enemy card's effect has been used: the health it took, the extra damage of the enemy's
        // attacks, and DrawEnergy's replay of a card that has been played.
        {
            "enemyUsedCard", new[]
            {
                "EnemyUseCard", "NotWeakened", "EnemyPlayed", "EnemyPlayedcard", "Removepoison",
                "Aegis.EndAttacked", "HelmOftheConqueror.Check", "RingOfPunishment.CheckDamage",
                "BAtPower.EnemyPlayedCard", "AttackModifier", "CallForBackup.CheckAttack", "Rally.CheckAttack",
                "FightOfTheDamned.TicEnemyBleed", "DrawEnergy.EnemyPlayedCard"
            }
        },
        // Enemy turn end, before the next turn's energy is set: what the player gains next turn lands
        // here. Submerged watches one more enemy turn; the player's cards for this round end here.
        {
            "endOfEnemyTurn", new[]
            {
                "EnemyTurnEnd", "EndOfEnemyTurn", "EndOfEnemyturn", "EnfOfEnemyturn", "EndofMonsterTurn",
                "CheckIfWorked", "CheckClarity", "CheckTurn", "IncreaseCritChance", "EndShackles",
                "Submerged.RemoveEffect", "EnergyBank.StartOfPlayerTurn", "Lethality.RemoveEffect",
                "WallOfFire.RemoveEffect"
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
        // A fight won or left, while the fight screen still shows. The effects that change energy, hand
        // size or damage taken give back what is still in force, as a killing blow skips their turn's end.
        {
            "endOfFight", new[]
            {
                "EndOfFight", "EndFight", "EndOfFIght", "RemovePotion", "GainHealth", "HealPlayer",
                "VictorsRing.Done", "StrategistHat.Done", "HeadbandOfIntellect.Done", "RemoveStacks",
                "RemoveExpertise", "HealAtEnd", "EndBite", "DestroyTouch", "GainMoreGold", "ShadowTunic.AddDamage",
                "EnsnaringVines.RemoveEffect", "Earthsaker.RemoveEffect", "EnergyArc.RemoveEffect",
                "MesmerizeCount.RemoveEffect", "ChieftanSap.RemoveEffect", "CrushingGrasp.RemoveEffect",
                "FlashPowder.RemoveEffect", "MoltenMissle.RemoveEffect", "Sap.RemoveEffect",
                "SpectralFetters.RemoveEffect", "SlowTime.RemoveEffect", "SpiritGun.RemoveEffect",
                "GraspFromBeyond.Done", "Entomb.RemoveEffect", "TailWhip.RemoveEffect", "Clarity.RemoveClarity",
                "EnergyBank.RemoveEffect", "Meditate.RemoveEffect", "Energizer.EndTurn", "EnergyCreator.EndTurn",
                "Haunted.EndOfPlayerTurn", "HauntedBoon.EndOfPlayerTurn", "DarkBlueIoun.RemoveEffect",
                "DivineNEctar.RemoveEffect"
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
