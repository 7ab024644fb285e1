/*
 * Builds the enemy database. MakeEnemies gives the EnemyDatabase asset new lists, makes four
 * shared base decks and the power prefabs that need cards set on them, then creates each enemy
 * through the local Enemy function. Enemy derives vitality, health, stats and gold from the
 * enemy's level. Camp rewrites a level-0 enemy into a boss, and Deck and CardNamed turn card asset
 * names into objects, throwing on any unknown name. After every enemy is added, one extra card
 * goes into the Behemoth's deck and all lists are joined into allEnemies. The cards, potions and
 * boons fields must be filled before this runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// An enemy for every power script that is no class's power, each deck made of the enemy cards that
/// belong to it. Health is vitality times 5, as MonsterCard rebuilds it. Camps, the bosses that bossOrder is
/// drawn from, take their level-0 stats from BossInfo and its level-0 health of 55. allEnemies
/// has a fixed order: saves look enemies up by asset name.
/// </summary>
public partial class GameData
{
    /// <summary>
    /// Enemy reads levelVitality and levelGold, so it works only inside this method. Camp and
    /// SetStats are static and read nothing from it. Deck and the SetData calls fail at the first
    /// card name CardNamed cannot find, so a bad name stops the whole build.
    /// </summary>
    void MakeEnemies()
    {
        // Vitality and gold by level 0-4.
        int[] levelVitality = { 6, 9, 12, 16, 20 };
        // Each index is the level passed to Enemy. A level-2 enemy gets vitality 12, health 60 and
        // 20 gold; a level-4 enemy gets 20, 100 and 40. A level outside 0-4 throws
        // IndexOutOfRangeException inside Enemy.
        int[] levelGold = { 10, 15, 20, 30, 40 };
        // Every list below is replaced with a new empty one, so a second call rebuilds the
        // database instead of appending to it.
        enemies = Asset<EnemeyDatabase>("EnemyDatabase");
        enemies.UnlockedLevel0Enemies = new List<EnemyScriptableObject>();
        enemies.UnlockedLevel1Enemies = new List<EnemyScriptableObject>();
        enemies.UnlockedLevel2Enemies = new List<EnemyScriptableObject>();
        enemies.UnlockedLevel3Enemies = new List<EnemyScriptableObject>();
        enemies.UnlockedLevel4Enemies = new List<EnemyScriptableObject>();
        enemies.UnlockedCampEnemies = new List<EnemyScriptableObject>();
        enemies.UnlockedLostEnemies = new List<EnemyScriptableObject>();
        enemies.LockedEnemies = new List<EnemyScriptableObject>();
        enemies.LockedCampEnemies = new List<EnemyScriptableObject>();
        enemies.allEnemies = new List<EnemyScriptableObject>();

        // low is eight cards (2+2+2+1+1). Deck copies a base into each enemy's own list, so every
        // enemy built on it holds the same card objects, yet adding to one enemy's list leaves the
        // others unchanged.
        List<CardScriptableObject> low = DeckOf("Bite", 2, "Club", 2, "HardenedSkin", 2, "RagingCharge", 1, "Reconstruct", 1);
        // mid is nine cards (1+2+1+2+1+1+1). HatchlingResilience here is the same object the
        // Hatchling's deck holds.
        List<CardScriptableObject> mid = DeckOf("Bite", 1, "Slam", 2, "Scratch", 1, "Withdraw", 2, "Cower", 1, "PhaseStrike", 1, "HatchlingResilience", 1);
        // high is ten cards (2+2+1+2+1+1+1). It is the base for the dragons, the Goblin Chieftan
        // and the first three camp bosses.
        List<CardScriptableObject> high = DeckOf("Stomp", 2, "WolfSwipe", 2, "Slam", 1, "Withdraw", 2, "Glower", 1, "NeptuneCall", 1, "MonstrousPresence", 1);
        // lost is seven cards (2+1+1+1+1+1). Only the first The Lost uses it.
        List<CardScriptableObject> lost = DeckOf("Stomp", 2, "PhaseStrike", 1, "CullTheLiving", 1, "SpreadtheBight", 1, "BreathOfUndeath", 1, "Withdraw", 1);

        // stoneGolem serves both the Stone Golem and the Earth Golem, and dragon serves both the
        // Bone Dragon and the Elder Dragon. With one GameObject per pair, any data set on it holds
        // for both enemies.
        GameObject stoneGolem = Prefab("StoneGolemPower", typeof(StoneGolemPower));
        GameObject dragon = Prefab("ElderdragonPower", typeof(ElderdragonPower));
        GameObject werewolf = Prefab("WerewolfPower", typeof(WerewolfPower));
        // Relies on the prefab carrying a WerewolfPower; if it is missing, moon is null and the
        // next line fails. Neither full moon card is in the Werewolf's own deck; the power reaches
        // them only through these fields.
        WerewolfPower moon = werewolf.GetComponent<WerewolfPower>();
        moon.fullMoonOne = CardNamed("FullMoon");
        moon.fullMoontwo = CardNamed("fullMoonTwo");

        // Level enemies: stats level+1, vitality and gold growing with the level. An enemy whose hardest
        // card on Normal is 1.75 times the middle one of its level's enemies or more (level 0: 33, 1: 52,
        // 2: 62, 3: 78, 4: 90 damage) is far beyond that level: it takes the lowest level where it is not, or 4.
        enemies.UnlockedLevel1Enemies.Add(Enemy("Plague Rat", 1, Deck(low, "CorruptedBreath", "PlagueBite", "RatBite",
            "Scurry", "SpreadingPlague", "Swarm", "ViolentStrain"), Prefab("PlagueRatPower", typeof(PlagueRatPower)),
            "Carries the plague", "Carries the plague"));
        // The Goblin's retreat card goes on top of its draw pile.
        GameObject goblin = Prefab("GoblinPower", typeof(GoblinPower));
        // The Goblin is the only enemy given a second power object. goblinTwo is passed as
        // levelTwoObj, so levelTwoskill points at goblinTwo while enemySkill points at goblin.
        GameObject goblinTwo = Prefab("goblinPowerTwo", typeof(goblinPowerTwo));
        CardScriptableObject retreat = CardNamed("CowardsRetreat");
        // SetData takes the field name as a string, so a renamed field in the power script is not
        // caught at compile time. Both prefabs get the same CowardsRetreat object, which is not in
        // the Goblin's deck.
        SetData(goblin, "retreat", retreat);
        SetData(goblinTwo, "retreat", retreat);
        // Level 0 gives vitality 6, health 30, power, arcana and expertise 1 and 10 gold. The deck
        // is the eight low cards plus six of its own, 14 in all.
        enemies.UnlockedLevel0Enemies.Add(Enemy("Goblin", 0, Deck(low, "DaggerToss", "GangUp", "GlitterDust",
            "QuickSlash", "SerratedHatchet", "Swarm"), goblin,
            "At 15 health or less, may put a retreat on top of its draw pile", "At 20 health or less, puts a retreat on top of its draw pile",
            goblinTwo));
        // Level 2 gives vitality 12, health 60, stats 3 and 20 gold. OrcRage and OrcTaunt are the
        // same card objects that the Orc Chieftan's deck holds.
        enemies.UnlockedLevel2Enemies.Add(Enemy("Orc Warrior", 2, Deck(low, "Charge", "FrenziedStrikes", "Menace",
            "OrcRage", "OrcTaunt", "QuickSlash"), Prefab("OrcWarriorPower", typeof(OrcWarriorPower)),
            "Gains 2 power for each of its turns that hurts the player", "Gains 2 power for each of its turns that hurts the player"));
        // Level 1 on the low base makes 14 cards. The Earth Golem below has the same six named
        // cards on the mid base at level 2, and the two share the stoneGolem prefab.
        enemies.UnlockedLevel1Enemies.Add(Enemy("Stone Golem", 1, Deck(low, "Earthsaker", "GrandFissure",
            "MoltenMissleGolem", "ObsidianShield", "StoneWall", "ThrowBoulder"), stoneGolem,
            "Clears one of its ailments at the end of the player's turn", "Clears two of its ailments at the end of the player's turn"));
        // "Piercing Strike" is matched with its space, exactly as the asset is named. On the mid
        // base the deck is 9+6 = 15 cards.
        enemies.UnlockedLevel2Enemies.Add(Enemy("Fallen Adventurer", 2, Deck(mid, "FeignDeath", "Kickback",
            "MagicWeapon", "Onguard", "Piercing Strike", "TakeCover"),
            Prefab("FallenAdventurerPower", typeof(FallenAdventurerPower)),
            "Copies the player's stats", "Copies the player's stats, plus 3 each"));
        // Level 4 gives vitality 20, health 100, stats 5 and 40 gold, with 15 cards on the mid
        // base.
        enemies.UnlockedLevel4Enemies.Add(Enemy("Crystal Golem", 4, Deck(mid, "CrystalShards", "CrystallineShield",
            "DiffractionBarrier", "DrawPower", "EnergyArc", "ReflectiveBarrier"),
            Prefab("CrystalGolemPower", typeof(CrystalGolemPower)),
            "Removes one of the player's positive effects each turn", "Removes two of the player's positive effects each turn"));
        // Level 3 gives vitality 16, health 80, stats 4 and 30 gold.
        enemies.UnlockedLevel3Enemies.Add(Enemy("Orc Chieftan", 3, Deck(mid, "ChieftanSap", "FlailSmash", "Fracture",
            "OrcRage", "OrcTaunt", "Overpower"), Prefab("OrcChieftanPower", typeof(OrcChieftanPower)),
            "Gains 3 power and 1 expertise each turn it has no armor", "Gains 2 power each turn it has no armor"));
        // The Bone Dragon and the Elder Dragon share the dragon prefab, the high base and the same
        // six named cards. They differ only in name, level and texts, so the Elder Dragon is one
        // level higher in every stat.
        enemies.UnlockedLevel3Enemies.Add(Enemy("Bone Dragon", 3, Deck(high, "BoneTalons", "CorruptedBreath",
            "IceBreath", "IcyPrison", "TailWhip", "WyrmGlare"), dragon,
            "Grows stronger for every dragon slain this run", "Grows stronger for every dragon slain this run; the player loses 10 health at the start of the fight"));
        enemies.UnlockedLevel4Enemies.Add(Enemy("Elder Dragon", 4, Deck(high, "BoneTalons", "CorruptedBreath",
            "IceBreath", "IcyPrison", "TailWhip", "WyrmGlare"), dragon,
            "Grows stronger and tougher for every dragon slain this run", "Grows stronger and tougher for every dragon slain this run"));
        // GangUp and SerratedHatchet are also in the Goblin's deck, and ChieftanSap is also in the
        // Orc Chieftan's; each entry is the same object.
        enemies.UnlockedLevel4Enemies.Add(Enemy("Goblin Chieftan", 4, Deck(high, "AcidBomb", "ChieftanSap",
            "FetidMixture", "GangUp", "SerratedHatchet", "TakeCover"),
            Prefab("GoblinChieftanPower", typeof(GoblinChieftanPower)),
            "At 40 health or less, heals 35 and shuffles its discard back into its draw pile",
            "At 40 health or less, heals 35 and shuffles its discard back into its draw pile"));

        // Camps (bosses): BossInfo's level-0 stats and health 55.
        enemies.UnlockedCampEnemies.Add(Camp(Enemy("Werewolf", 0, Deck(high, "DreadHowl", "FeralRegeneration", "Rend",
            "Savage", "ToothAndClaw", "ViciousBiteWerewolf", "ferociousClaw"), werewolf,
            "Adds a full moon card to its draw pile; grows stronger as the player loses health",
            "Grows stronger as the player loses health"), 5, 1, 2));
        // Enemy runs first and sets level-0 values, then Camp overwrites them. The Cultist Leader
        // ends with power 1, arcana 5, expertise 2, vitality 11, health 55 and 50 gold, while its
        // asset and power names come from Enemy as usual.
        enemies.UnlockedCampEnemies.Add(Camp(Enemy("Cultist Leader", 0, Deck(high, "AccursedIncense", "BloodOffering",
            "DarkAffliction", "DarkReinforcement", "DarkRitual", "SacrificialDagger", "Voodoo"),
            Prefab("CultistLeaderPower", typeof(CultistLeaderPower)),
            "Turns its armor into health at the end of each player turn", "Turns its armor into health at the end of each player turn"), 1, 5, 2));
        // The only boss put in LockedCampEnemies. It is built the same way as the unlocked bosses
        // and ends with power, arcana and expertise 3.
        enemies.LockedCampEnemies.Add(Camp(Enemy("Champion", 0, Deck(high, "CrossSlash", "HEadlongRush",
            "ImperviousChamp", "Kickback", "Overpower", "SpinningBlades", "WithstandPain"),
            Prefab("ChampPower", typeof(ChampPower)),
            "Takes 10% less damage", "Takes 10% less damage"), 3, 3, 3));

        // The Lost. LostPower uses its buffs on the prefabs it holds, each showing its card.
        GameObject lostPower = Prefab("LostPower", typeof(LostPower));
        // Each buff type's Name serves as both the prefab name and the asset name of its card:
        // typeof(LostCrit).Name is LostCrit. A type with no card of that name makes CardNamed
        // throw.
        foreach (Type buff in new[] { typeof(LostCrit), typeof(LostDefense), typeof(LostFirstStrike), typeof(LostFortify), typeof(LostRegen) })
        {
            GameObject part = Prefab(buff.Name, buff);
            AddEffectBox(part);
            SetData(part, "cardToUse", CardNamed(buff.Name));
            // Adds to the buffsToUse list already on the component; nothing here creates that
            // list. GetComponent is called again for each of the five buffs.
            lostPower.GetComponent<LostPower>().buffsToUse.Add(part);
        }
        // Level 2 on the lost base makes 7+7 = 14 cards, with vitality 12, health 60, stats 3 and
        // 20 gold. Its asset name is TheLost, so the second The Lost below needs its own
        // assetName.
        enemies.UnlockedLostEnemies.Add(Enemy("The Lost", 2, Deck(lost, "ArmorOfSouls", "CullTheDead",
            "FightOfTheLiving", "GrimUndertaking", "MarchOfTheFallen", "Mindflay", "Pestilence"), lostPower,
            "Gains two random buffs", "Gains two random buffs"));

        // Locked: UnlockManager moves each into the level list of its difficultyRating.
        enemies.LockedEnemies.Add(Enemy("Earth Golem", 2, Deck(mid, "Earthsaker", "GrandFissure", "MoltenMissleGolem",
            "ObsidianShield", "StoneWall", "ThrowBoulder"), stoneGolem,
            "Clears one of its ailments at the end of the player's turn", "Clears two of its ailments at the end of the player's turn"));
        // DeathPower sets its own vitality from the hex level; its comment's example is hex level 2.
        enemies.LockedEnemies.Add(Enemy("Death", 2, Deck(mid, "OmenOfDeath", "PassageOfTime", "ReaperOFSouls",
            "SlowTime", "Soulstream", "StealEssence"), Prefab("DeathPower", typeof(DeathPower)),
            "Drains a tenth of the player's vitality each turn", "Drains a tenth of the player's vitality each turn"));

        // Every other power script's enemy, its deck the enemy cards that belong to it. No script gives
        // the level of these level enemies: each takes the level its kind suggests, checked against its
        // cards' numbers as above.
        // The three dragons that FireDragonPower names share it. Behemoth's Fury has the name of the
        // player's Fury card, which BehemothPower looks for, so it is found by its script.
        GameObject bat = Prefab("BAtPower", typeof(BAtPower));
        // These prefabs are made up front because each needs data set through SetData before its
        // enemy is built. Enemies with no such data get their prefab inline in the Enemy call.
        GameObject bear = Prefab("BearPower", typeof(BearPower));
        GameObject crab = Prefab("CrabPower", typeof(CrabPower));
        GameObject deathKnight = Prefab("DEathKnightPower", typeof(DEathKnightPower));
        GameObject demon = Prefab("DemonPower", typeof(DemonPower));
        GameObject fireDragon = Prefab("FireDragonPower", typeof(FireDragonPower));
        GameObject gremlin = Prefab("GremlinPower", typeof(GremlinPower));
        GameObject highwayMan = Prefab("HighwayManPower", typeof(HighwayManPower));
        GameObject lostCultist = Prefab("LostCultistPower", typeof(LostCultistPower));
        GameObject ooze = Prefab("OozePower", typeof(OozePower));
        GameObject orcMage = Prefab("OrcMagePower", typeof(OrcMagePower));
        GameObject parasite = Prefab("ParasitePower", typeof(ParasitePower));
        GameObject specterKnight = Prefab("SpecterKnightPower", typeof(SpecterKnightPower));
        GameObject trickster = Prefab("TricksterPower", typeof(TricksterPower));
        GameObject troll = Prefab("TrollPower", typeof(TrollPower));
        // TakeFlight is also in the Bat's deck. Both places hold the same object, because
        // CardNamed returns the first match.
        SetData(bat, "takeFlight", CardNamed("TakeFlight"));
        // Deck(null, ...) here builds a plain list with one of each named card and no base. The
        // bear gets three cards as initialCards and two as attackSet, and all five are also in the
        // Bear's own deck.
        SetData(bear, "initialCards", Deck(null, "WanderingBear", "ACloserInspection", "ACuriousSwat"));
        SetData(bear, "attackSet", Deck(null, "BearBite", "BearClaws"));
        SetData(bear, "ferociousSwipe", CardNamed("FerociousSwipe"));
        SetData(crab, "withdraw", CardNamed("CrabWithdraw"));
        SetData(deathKnight, "horde", CardNamed("Horde"));
        SetData(demon, "wreathOfFlame", CardNamed("WreathofFlames"));
        // Both gremlin fields get the same SneakyGremlin object. SneakyGremlin is not in the
        // Gremlin's deck.
        SetData(gremlin, "sneakyGremlin", CardNamed("SneakyGremlin"));
        SetData(gremlin, "sneakyGremlinTwo", CardNamed("SneakyGremlin"));
        SetData(highwayMan, "moneyOrLife", CardNamed("MoneyOrLife"));
        SetData(lostCultist, "awakenTheMaster", CardNamed("AwakenTheMaster"));
        SetData(ooze, "oozed", CardNamed("Oozed"));
        SetData(orcMage, "manaStorm", CardNamed("ManaStorm"));
        // The curse is a boon found by asset name in boons.allBoons. Unlike CardNamed, List.Find
        // here leaves the field null when no boon matches and raises nothing.
        SetData(parasite, "curse", boons.allBoons.Find(b => b.name == "ParasiticBond"));
        // "Enchant Weapons" is matched with its space, and both fields get the same card object.
        // That card is not in the Specter Knight's deck.
        SetData(specterKnight, "EnchantWeapons", CardNamed("Enchant Weapons"));
        SetData(specterKnight, "EnchantWeaponsTwo", CardNamed("Enchant Weapons"));
        // Of the four Trickster cards, only TheFinale is also in its deck. Transportation,
        // Restoration and Production are reached only through these fields.
        SetData(trickster, "theFinale", CardNamed("TheFinale"));
        SetData(trickster, "transportation", CardNamed("TricksterTransportation"));
        SetData(trickster, "restoration", CardNamed("TricksterRestoration"));
        SetData(trickster, "production", CardNamed("TricksterProduction"));
        // TrollToll is not in the Troll's deck; the Troll power reaches it only through this
        // field.
        SetData(troll, "trolltoll", CardNamed("TrollToll"));
        // Enemies built with Deck(null, ...) have no base cards, so the Bat's deck is just its
        // eight named cards.
        enemies.UnlockedLevel0Enemies.Add(Enemy("Bat", 0, Deck(null, "BatBite", "BatForm", "BloodHarvest",
            "BloodyFeast", "LeechBAt", "Shriek", "TakeFlight", "VampiricBite"), bat,
            "Starts with Take Flight on top of its draw; each card it plays heals it by the health the player lost since its turn began",
            "Starts with Take Flight on top of its draw and evasion 10; each card it plays heals it by the health the player lost since its turn began"));
        // The seven-card deck holds all six cards set on the bear prefab, plus Ferocity.
        enemies.UnlockedLevel0Enemies.Add(Enemy("Bear", 0, Deck(null, "ACloserInspection", "ACuriousSwat", "BearBite",
            "BearClaws", "FerociousSwipe", "Ferocity", "WanderingBear"), bear,
            "Plays harmless cards until the player attacks, then attacks, Ferocious Swipe first; leaves with no reward after 3 unprovoked turns",
            "Plays harmless cards until the player attacks, then attacks, Ferocious Swipe first, and gains strengthen 6; leaves with no reward after 3 unprovoked turns"));
        // CrabWithdraw is both in the deck and in the prefab's withdraw field, as the same object.
        enemies.UnlockedLevel0Enemies.Add(Enemy("Crab", 0, Deck(null, "Carapace", "CrabWithdraw", "PincerStrike",
            "SpikedCarapace", "Submerged", "WaterGun"), crab,
            "The third player attack in a round puts Withdraw on top of its draw",
            "Starts with reinforce 8; the third player attack in a round puts Withdraw on top of its draw"));
        enemies.UnlockedLevel0Enemies.Add(Enemy("Gremlin", 0, Deck(null, "BefoulingTouch", "GremlinScratch", "Jolt",
            "Scurry", "ShockingStrike", "UnstablePrototype"), gremlin,
            "One player turn in three, takes a hand card and puts Sneaky Gremlin in the draw pile",
            "One player turn in three, takes a hand card and puts Sneaky Gremlin in the draw pile, the second one above difficulty 1.4"));
        enemies.UnlockedLevel0Enemies.Add(Enemy("Hatchling", 0, Deck(null, "CurlUp", "FlameSpit", "HatchlingBite",
            "ShadowScales", "ToothAndClaw", "WeakeningBite", "HatchlingResilience"),
            Prefab("HatchlingPower", typeof(HatchlingPower)), "Each card the player plays clears its burn and expose",
            "Each card the player plays clears its burn and expose; each attack card played deals an extra 1 damage per 75 gold the player has"));
        // Nine named cards with no base. The prefab and the enemy asset share the text IronBark,
        // and the power assets are IronBarkPower and IronBarkPowerTwo.
        enemies.UnlockedLevel0Enemies.Add(Enemy("Iron Bark", 0, Deck(null, "ArmorOfThorns", "BrambleGrowth",
            "CrushingRoots", "DarkThorns", "EnsnaringVines", "Regrowth", "Stranglethorn", "TouchOfNature",
            "TreeSmash"), Prefab("IronBark", typeof(IronBark)),
            "Loses 1 in all stats at each of its turns after taking damage",
            "Loses 1 in all stats at each of its turns after taking damage; its non-attack cards heal it 12"));
        // Oozed is not in the Ooze's deck. Regrowth is the same object the Iron Bark's deck holds.
        enemies.UnlockedLevel0Enemies.Add(Enemy("Ooze", 0, Deck(null, "AcidBomb", "CorrosiveTouch", "DrippingAcid",
            "FerociousAcid", "Regrowth", "TouchOfDecay"), ooze,
            "Once per round, the player's first non-potion card leaves the discard and Oozed is shuffled into the draw pile",
            "Once per round, the player's first non-potion card leaves the discard and Oozed is shuffled into the draw pile"));
        enemies.UnlockedLevel0Enemies.Add(Enemy("Spiderling", 0, Deck(null, "CompoundingPoison", "FangedStrike",
            "Swarm", "VenomSpit", "VenomousBite", "WebSpit"), Prefab("SpiderlingPower", typeof(SpiderlingPower)),
            "Each player attack poisons the player 1", "Each player attack poisons the player 2"));
        // Level 1 gives vitality 9, health 45, stats 2 and 15 gold. WolfSwipe is also in the high
        // base, as the same object.
        enemies.UnlockedLevel1Enemies.Add(Enemy("Wolf", 1, Deck(null, "CorneredFerocity", "FeastWolf", "HuntingHowl",
            "PackHunt", "Rake", "Swipe", "ViciousBite", "WolfSwipe"), Prefab("WolfPower", typeof(WolfPower)),
            "Each non-attack card the player plays exposes the player 1",
            "Each card the player plays exposes the player 1"));
        // MoneyOrLife is not in the Highwayman's deck; it comes only from the prefab field set
        // above.
        enemies.UnlockedLevel1Enemies.Add(Enemy("Highwayman", 1, Deck(null, "DaggerToss", "FanofKnives",
            "FlashPowder", "HCutPurse", "QuickSlash", "SmokeBomb"), highwayMan,
            "Adds Money or Life to the player's draw each hand; each one discarded steals 100 gold; at 400 stolen it runs away with it, else returns the gold at the end",
            "Adds Money or Life to the player's draw each hand; each one discarded steals 100 gold; at 400 stolen it runs away with it and a random deck card, else returns the gold"));
        enemies.UnlockedLevel1Enemies.Add(Enemy("Lizardman", 1, Deck(null, "AdderStrike", "ShadowScales", "Swipe",
            "TailWhip", "ToxicFeast", "VenomousBiteLizard"), Prefab("LizardmanPower", typeof(LizardmanPower)),
            "At its turn start heals twice its bleed and twice its poison, then clears them",
            "At its turn start heals its bleed + 2 and its poison + 2, keeping them"));
        enemies.UnlockedLevel1Enemies.Add(Enemy("Mimic", 1, Deck(null, "CurlUp", "Feast", "GlitterDust", "Ironhide",
            "StickyLick", "ToothAndClaw"), Prefab("MimicPower", typeof(MimicPower)),
            "Starts with 25 armor and fortify 10", "Starts with 25 armor and fortify 10"));
        // The enemy asset is Ogre, while the prefab name and power type OgrePopwer are used as
        // they stand.
        enemies.UnlockedLevel1Enemies.Add(Enemy("Ogre", 1, Deck(null, "Fracture", "Menace", "OgreCrush", "OgreParry",
            "ShockingHammer", "Trample"), Prefab("OgrePopwer", typeof(OgrePopwer)),
            "Gains 3 power each time a player attack resolves while the player has armor",
            "Gains 3 power each time a player attack resolves while the player has armor, each time one of its cards is negated, and at its turn start if it cannot attack"));
        enemies.UnlockedLevel1Enemies.Add(Enemy("Phase Spider", 1, Deck(null, "CoursingBlight", "FangedStrike",
            "PhaseOut", "ToxicIchor", "VenomousBitePhase", "WebspitPhase"),
            Prefab("PhaseSpiderPower", typeof(PhaseSpiderPower)),
            "Takes 50% less damage every other player turn, from the first",
            "Takes 50% less damage and has evasion 25 every other player turn, from the first"));
        // The asset name PossedDoll comes straight from the display name as it is written.
        enemies.UnlockedLevel1Enemies.Add(Enemy("Possed Doll", 1, Deck(null, "AggressiveHaunting", "Beffuddlement",
            "Haunted", "Mesmerize", "SacrificialStab", "ShroudOfDarkness"),
            Prefab("PossedDollPower", typeof(PossedDollPower)),
            "Each card the player plays has a 30% chance to send a random hand card to the discard",
            "Each card the player plays has a 30% chance to consume a random hand card for the fight"));
        // A level-4 enemy with eight named cards and no base: vitality 20, health 100, stats 5 and
        // 40 gold.
        enemies.UnlockedLevel4Enemies.Add(Enemy("Renegade Mage", 4, Deck(null, "Beffuddlement", "ChargedBolt",
            "DiffractionBarrier", "DrawEnergy", "EnergyShield", "ForceBlast", "IceMissile", "MagicWeapon"),
            Prefab("RenegadeMagePower", typeof(RenegadeMagePower)), "Every fourth card the player plays is cancelled",
            "Every fourth card the player plays is cancelled and gives it 20 armor"));
        // The prefab name, the power type and the enemy asset are all Windwalk, and its power
        // assets are WindwalkPower and WindwalkPowerTwo.
        enemies.UnlockedLevel1Enemies.Add(Enemy("Windwalk", 1, Deck(null, "DuskWAlk", "FeignDeath", "QuickSlash",
            "SmokeBomb", "SpinningBlades", "Stormcall"), Prefab("Windwalk", typeof(Windwalk)),
            "Gains evasion 10 for each player attack; resets to 0 at each player turn start",
            "Starts with evasion 25, back to 25 at each player turn start; gains evasion 10 for each player attack"));
        enemies.UnlockedLevel1Enemies.Add(Enemy("Witch Doctor", 1, Deck(null, "BefoulingTouch", "CorrosiveTouch",
            "Jolt", "Lifeward", "TotemicWards", "ToxicWards", "Viletoxin", "Voodoo", "WitheringCurse"),
            Prefab("WitchDoctorPower", typeof(WitchDoctorPower)),
            "At its turn start, one at random: deals 16 damage, poisons 8 or shocks 3",
            "At its turn start deals 16 damage, poisons 3 and shocks 1"));
        enemies.UnlockedLevel2Enemies.Add(Enemy("Banshee", 2, Deck(null, "AggressiveHaunting", "BalefulBlast",
            "GhostlyTouch", "Haunted", "MistFade", "Shriek", "ghostWard"),
            Prefab("BansheePower", typeof(BansheePower)),
            "When its draw pile runs out, gains 2 power and 1 arcana and weakens the player 1",
            "When its draw pile runs out, gains 4 power and 2 arcana and weakens the player 1"));
        enemies.UnlockedLevel3Enemies.Add(Enemy("Cursed Mummy", 3, Deck(null, "CrushingGrasp", "DarkEssence",
            "Entomb", "MummyBrand", "OmenOfDeath", "ReturnToDust", "WitheringCurse"),
            Prefab("CursedMummyPower", typeof(CursedMummyPower)), "Its attack cards bleed the player 8",
            "Its attack cards bleed the player 8"));
        // Nine named cards with no base. The spaces are removed to give the asset name
        // FlowLikeWater, the same text as its prefab.
        enemies.UnlockedLevel2Enemies.Add(Enemy("Flow Like Water", 2, Deck(null, "BlueFrostbite", "FrigidBlast",
            "FrozenFields", "HydroMissile", "MistFade", "Permafrost", "Saturation", "TidalWave", "WaterGun"),
            Prefab("FlowLikeWater", typeof(FlowLikeWater)),
            "Gains evasion 10 for each card the player plays; cleared at its turn start",
            "Gains evasion 10 for each card the player plays, cleared at its turn start; each player card it evades frosts the player 5"));
        enemies.UnlockedLevel2Enemies.Add(Enemy("Necromancer", 2, Deck(null, "BleedTheLiving", "BlightTheLiving",
            "CallToTheFallen", "CommandTheFallen", "NecroticBolts", "PoisonDaggerNecro", "TouchOfDecay",
            "WeakeningPoison"), Prefab("NecromancerPower", typeof(NecromancerPower)),
            "Each consumable card the player plays poisons the player 15",
            "Each consumable card the player plays poisons the player 15 and gives it strengthen 3 and reinforce 3"));
        // ManaStorm is both in the deck and in the orcMage prefab's manaStorm field, as the same
        // object.
        enemies.UnlockedLevel2Enemies.Add(Enemy("Orc Mage", 2, Deck(null, "Barrier", "GlacialBarrier", "ManaBarrier",
            "ManaStorm", "PoisonBolt", "SiphonTouch", "Typhoon"), orcMage,
            "At each of its turn ends, the player's max energy is rolled from 1 to its real max",
            "At each of its turn ends, the player's max energy is rolled from 1 to its real max; when the rolls add up to 8, Mana Storm goes on top of its draw"));
        enemies.UnlockedLevel2Enemies.Add(Enemy("Orc Ranger", 2, Deck(null, "Bind", "Chillshot", "IceARrow",
            "MultiShot", "PoisonedArrow", "Quickshot", "RainOfarrows", "Sap", "ShotOnTheRun", "TakeAim"),
            Prefab("OrcRangerPower", typeof(OrcRangerPower)),
            "Starts with critical 10; each turn gains critical 5, or doubles it plus 10 while weakened or with lowered expertise",
            "Starts with critical 25; each turn gains critical 5, or doubles it plus 25 while weakened or with lowered expertise"));
        enemies.UnlockedLevel2Enemies.Add(Enemy("Succubus", 2, Deck(null, "DemonicUnveiling", "EnticingGlance",
            "Heartbreaker", "Heartthrob", "SiphonSoul", "StealEssence"),
            Prefab("Succubuspower", typeof(Succubuspower)), "Charms the player 10 at the start of the fight",
            "Charms the player 25 at the start of the fight"));
        // Level 2 with six named cards. TheFinale is drawn from its deck as well as held by the
        // prefab.
        enemies.UnlockedLevel2Enemies.Add(Enemy("Trickster", 2, Deck(null, "Beffuddlement", "GlitterDust",
            "MagicWeapon", "Preperation", "SmokeAndMirrors", "TheFinale"), trickster,
            "Shuffles Transportation, Restoration and Production into the player's draw; each in the discard at turn end once puts The Finale on its draw, heals it fully or gives fortify 99",
            "Shuffles Transportation, Restoration and Production into the player's draw; each in the discard at turn end puts The Finale on its draw, heals it fully or gives fortify 99, every turn"));
        // Level 3 gives vitality 16, health 80, stats 4 and 30 gold.
        enemies.UnlockedLevel3Enemies.Add(Enemy("Troll", 3, Deck(null, "CrushingGrasp", "FeralRegeneration",
            "GrandFissure", "Rend", "TrollMight", "combatFrenzy"), troll,
            "Heals 30 at its turn start unless it is burning",
            "Heals 50 at its turn start unless it is burning; adds Troll Toll to the player's draw each hand"));
        enemies.UnlockedLevel4Enemies.Add(Enemy("Cyclops", 4, Deck(null, "CyclopsStomp", "IronHideCyclops",
            "Ironhide", "OpticBlast", "ShatteringStrike", "ThrowBoulder"),
            Prefab("CyclopsPower", typeof(CyclopsPower)),
            "At its turn start clears the player's evasion and its own stun and attack/defend locks",
            "At its turn start clears the player's evasion and its own stun and attack/defend locks, and shocks the player 2 if the last card played was an attack"));
        enemies.UnlockedLevel3Enemies.Add(Enemy("Fallen Knight", 3, Deck(null, "BoltOfJudgement", "HolyStrike",
            "KiteShield", "LifeSeeker", "Piercing Strike", "UnhollyRally", "ViciousThrust"),
            Prefab("FallenKnightPower", typeof(FallenKnightPower)), "Its attack cards poison the player 3xexpertise",
            "Its attack cards poison the player 3xexpertise; gains deflect 20 at each player turn start"));
        // The Yellow and Green Dragons (level 3) and the Red Dragon (level 4) all use the
        // fireDragon prefab. All their enemySkill and levelTwoskill assets point at one
        // GameObject, and only texts, decks and levels differ among them.
        enemies.UnlockedLevel3Enemies.Add(Enemy("Yellow Dragon", 3, Deck(null, "LightningBreath", "LightningChains",
            "LightningShield", "ShadowScales", "StaticPulse", "Stormcall", "WyrmGlare"), fireDragon,
            "Each attack card played deals an extra 1 damage per 75 gold the player has; counts a dragon slain",
            "Each attack card played deals an extra 1 damage per 75 gold the player has; at the start of the player's turn it shocks 1"));
        enemies.UnlockedLevel3Enemies.Add(Enemy("Green Dragon", 3, Deck(null, "AcidBomb", "BlightedLands",
            "NoxiousBreath", "PoisonBreath", "ShadowScales", "TailWhip"), fireDragon,
            "Each attack card played deals an extra 1 damage per 75 gold the player has; counts a dragon slain",
            "Each attack card played deals an extra 1 damage per 75 gold the player has; at the start of the player's turn it poisons 3"));
        // The curse for this enemy comes from the boon set on the parasite prefab above, not from
        // a card.
        enemies.UnlockedLevel3Enemies.Add(Enemy("Parasite", 3, Deck(null, "Attach", "ElectrifiedCarapace", "Feast",
            "ParasiticBite", "SummonSwarm", "carapaceParasite"), parasite,
            "Its third Attach curses the player and ends the fight with no reward; each burn card the player plays removes an Attach",
            "Its third Attach curses the player and ends the fight with no reward; burn cards remove an Attach only while it has 30 burn or more"));
        enemies.UnlockedLevel3Enemies.Add(Enemy("Risen Magus", 3, Deck(null, "DarkRegeneration", "EnergyShield",
            "FesteringRisen", "ForceBlast", "ShieldOFDarkness", "SiphonSoul", "Soulstream", "WitheringCurse"),
            Prefab("RisenMagus", typeof(RisenMagus)), "Heals 20 for each card the player plays",
            "Heals 20 for each card the player plays; at the end of the player's turn shocks the player by their unspent energy"));
        enemies.UnlockedLevel3Enemies.Add(Enemy("Spider Lord", 3, Deck(null, "CompoundingPoisonLord",
            "CoursingBlight", "LethalVenom", "PoisonNova", "VenomousBite", "WebspitLord"),
            Prefab("SpiderLordpower", typeof(SpiderLordpower)),
            "Lowers the player's hand size by 1 for the fight; each of its turn ends consumes the top card of the player's draw",
            "Lowers the player's hand size by 1 for the fight; each of its turn ends consumes the top card of the player's draw, poisoning 2/4/6/8 by rarity when it had to reshuffle"));
        enemies.UnlockedLevel3Enemies.Add(Enemy("Undead Assassin", 3, Deck(null, "DaggerToss", "DuskWAlk",
            "Heartthrob", "SacrificialStab", "ShroudOfDarkness", "SmokeBomb", "UndertakerStriker"),
            Prefab("UndeadAssassinPower", typeof(UndeadAssassinPower)),
            "Deals 5xexpertise damage at the start of the fight",
            "Deals 5xexpertise damage at the start of the fight and gains critical 15"));
        // Its five named cards include BehemothFury. One more card, found by its FuryBehemoth
        // component, is added after all enemies are built.
        enemies.UnlockedLevel4Enemies.Add(Enemy("Behemoth", 4, Deck(null, "BehemothFury", "Charge", "HEadlongRush",
            "LoomingPresence", "Trample"), Prefab("BehemothPower", typeof(BehemothPower)),
            "Gains 15 rage for each player attack; a card named Fury deals ragex4+15 damage to the player and resets rage",
            "Gains 15 rage for each player attack; a card named Fury deals ragex4+15 damage to the player, and rage is kept"));
        // Horde is both in the deck and in the deathKnight prefab's horde field, as the same
        // object.
        enemies.UnlockedLevel4Enemies.Add(Enemy("Death Knight", 4, Deck(null, "BladeOfDarkness", "DarkInfusion",
            "DevastatingBlow", "Horde", "PowerStrikes", "RaisetheFallen", "ShatteringStrike", "StandFast",
            "TheFleshIsWeak"), deathKnight,
            "Puts a horde on the player every turn (lose 5 health each turn); each unspent energy at turn end removes one horde",
            "Puts a horde on the player every turn (lose 10 health each turn); each unspent energy at turn end removes one horde"));
        enemies.UnlockedLevel4Enemies.Add(Enemy("Red Dragon", 4, Deck(null, "FireBreath", "FlameSpit", "ShadowScales",
            "StrafingRun", "TailWhip", "WyrmGlare"), fireDragon,
            "Each attack card played deals an extra 1 damage per 75 gold the player has; counts a dragon slain",
            "Each attack card played deals an extra 1 damage per 75 gold the player has; at the start of the player's turn it burns 10"));
        enemies.UnlockedLevel4Enemies.Add(Enemy("Giant", 4, Deck(null, "Earthsaker", "GrandFissure", "Ironhide",
            "ThrowBoulder", "ThrowBoulderMiss", "TreeSmash"), Prefab("GiantPower", typeof(GiantPower)),
            "Takes 40% less damage each player turn, 10% less per player attack",
            "Takes 60% less damage each player turn, 10% less per player attack"));
        enemies.UnlockedLevel4Enemies.Add(Enemy("Specter Knight", 4, Deck(null, "BalefulBlade", "BloodyFountain",
            "FrigidGrasp", "KiteShield", "Malice", "PhaseOut", "SpectralFetters", "ghostWard"), specterKnight,
            "Puts Enchant Weapons in the player's draw; until it is played, player attacks are cancelled and cost it 1 health; its armor is cleared after each player card",
            "Puts the level-two Enchant Weapons in the player's draw; until it is played, player attacks are cancelled and cost it 1 health; its armor is cleared after each player card"));
        enemies.UnlockedLevel4Enemies.Add(Enemy("Undead Guard", 4, Deck(null, "CounterStrike", "Menace", "Onguard",
            "ShieldBash", "Unbreakable", "WithstandPain"), Prefab("UndeadGuardPower", typeof(UndeadGuardPower)),
            "Starts with 100 armor and fortify 99",
            "Starts with 100 armor and fortify 99; every fourth card the player plays is cancelled and gives it 20 armor"));
        enemies.UnlockedLevel4Enemies.Add(Enemy("Walking Lost", 4, Deck(null, "ArmorOfSoulsNEw", "CorruptedLands",
            "EssenceReaver", "FightOfTheDamned", "MarchOfTheFallenNew", "Pestilence"),
            Prefab("WalkingLostPower", typeof(WalkingLostPower)),
            "At its turn start it dies, adds 5 to the Lost counter and costs the player 10% of max health",
            "At its turn start it dies, adds 10 to the Lost counter and costs the player 20% of max health"));
        // Nine named cards. MoltenMissleGolem and ObsidianShield are the same objects the Stone
        // and Earth Golem decks hold.
        enemies.UnlockedLevel4Enemies.Add(Enemy("Wreathed In Flames", 4, Deck(null, "BlazeOfGlory", "BlazingBarrier",
            "BoulderToss", "Eruption", "LavaShield", "MoltenMissle", "MoltenMissleGolem", "ObsidianShield",
            "WallOfFlameGolem"), Prefab("WreathedInFlames", typeof(WreathedInFlames)),
            "Each player attack burns the player 4; its own burn is cleared on every player card",
            "The player starts with burn 35; each player attack burns the player 4; its own burn is cleared on every player card"));
        // Camp gives power 2, arcana 1, expertise 6, vitality 11, health 55 and 50 gold.
        enemies.UnlockedCampEnemies.Add(Camp(Enemy("Bandit Leader", 0, Deck(null, "AfterImage", "Bamboozle",
            "BloodyFestival", "DraughtOfLife", "FleetFootwork", "Net", "PoisonBarbs", "RapidStrikes"),
            Prefab("BanditLeaderPower", typeof(BanditLeaderPower)),
            "Deals 6xexpertise damage, scaled by boss level, at the start of its turn",
            "Deals 6xexpertise damage, scaled by boss level, and poison expertise/2 at the start of its turn"), 2, 1,
            6));
        // Power 8, the highest of any camp boss, with arcana and expertise 1.
        enemies.UnlockedCampEnemies.Add(Camp(Enemy("Butcher", 0, Deck(null, "CrimsonFountain", "CrimsonHarvest",
            "FlailSmash", "FreshMeat", "Impale", "Lascerate", "RedHaze", "Tenderize"),
            Prefab("ButcherPower", typeof(ButcherPower)), "No effect",
            "Its attack cards bleed the player by half its power"), 8, 1, 1));
        // Power 4, arcana 4, expertise 1.
        enemies.UnlockedCampEnemies.Add(Camp(Enemy("Demon Lord", 0, Deck(null, "BlazingInferno", "DemonImmolation",
            "DiabolicRitual", "FireImp", "Firebreath", "FiresOfDeath", "Hellfire", "SearingSlash"),
            Prefab("DemonLordPower", typeof(DemonLordPower)),
            "Heals by the burn left on the player at the end of the player's turn",
            "Heals by the burn left on the player at the end of the player's turn and by its own burn at its turn start"),
            4, 4, 1));
        // Uses the demon prefab made above. WreathofFlames is in its deck and is the same object
        // as the prefab's wreathOfFlame field. The enemy asset is Marchosias, independent of the
        // DemonPower prefab name.
        enemies.UnlockedCampEnemies.Add(Camp(Enemy("Marchosias", 0, Deck(null, "BladeOfDarkness", "DemonImmolation",
            "FlamingRake", "FlammingSphere", "SpecialDelivery", "UnholyResilience", "WreathofFlames"), demon,
            "Keeps Wreath of Flames on top of its deck; at its turn start adds burn equal to the player's burn",
            "Keeps Wreath of Flames on top of its deck; at its turn start adds burn equal to the player's burn and heals by the player's bleed"),
            2, 2, 4));
        // The power prefab is named MarkOfTheKing, but the enemy's power assets still come from
        // its own name: SkeletonKingPower and SkeletonKingPowerTwo.
        enemies.UnlockedCampEnemies.Add(Camp(Enemy("Skeleton King", 0, Deck(null, "CrossSlash", "ReturnToDust",
            "SwordOfTheking", "TheKingsFury", "UnhollyRally", "WallOfBones", "commandTheLegion"),
            Prefab("MarkOfTheKing", typeof(MarkOfTheKing)),
            "Revives once at 25% of max health, clearing its statuses, and is weakened 3",
            "Revives once at full health, clearing its statuses, and is weakened 3"), 2, 2, 4));
        // Expertise 8, the highest of any camp boss, with power and arcana 1.
        enemies.UnlockedCampEnemies.Add(Camp(Enemy("Cursed Swordmaster", 0, Deck(null, "AfterImageSword", "Clash",
            "DevastatingSlash", "ElusiveEye", "Flashingsteel", "LightningReflexes", "TripleCut"),
            Prefab("SwordMasterPower", typeof(SwordMasterPower)),
            "Starts with evasion 10; each player card that does not land exposes the player 3",
            "Starts with evasion 20; each player card that does not land exposes the player 3"), 1, 1, 8));
        // Spaces are removed to give the asset name TheCount; Camp sets power 1, arcana 4,
        // expertise 4.
        enemies.UnlockedCampEnemies.Add(Camp(Enemy("The Count", 0, Deck(null, "BleedDry", "BloodDebt", "CallVita",
            "CrimsonFountain", "CrimsonHarvest", "DarknessLash", "HemophiliaCount", "MesmerizeCount", "VampiricBite"),
            Prefab("TheCountPower", typeof(TheCountPower)),
            "Below half health, heals 15xhex level+1 at each of its turns",
            "Below half health, heals 15xhex level+1 at each of its turns; gains hex level in all stats while the player bleeds"),
            1, 4, 4));
        // The asset name is ThingFromBelow; Camp sets power 1, arcana 4, expertise 4.
        enemies.UnlockedCampEnemies.Add(Camp(Enemy("Thing From Below", 0, Deck(null, "CrushingGrasp",
            "CurseFromBelow", "DeadlyBalance", "GraspFromBeyond", "GraspingTentacles", "HowlFromBeyond", "StickyLick",
            "TouchOfCorruption"), Prefab("ThingFromBelowPower", typeof(ThingFromBelowPower)),
            "At its turn start moves one random status of its own to the player and one of the player's to itself",
            "At its turn start moves one random status of its own to the player and one of the player's to itself, then clears its remaining debuffs"),
            1, 4, 4));
        // Camp sets power 3, arcana 2, expertise 3, so this boss's stat total is 8.
        enemies.UnlockedCampEnemies.Add(Camp(Enemy("Vanguard", 0, Deck(null, "CallForBackup", "Charge", "GangUp",
            "KiteShield", "Medic", "Rally", "ShieldBash", "StrikeTheFlank"),
            Prefab("VanguardPower", typeof(VanguardPower)),
            "Reinforce power+arcana+expertise and that much armor each of its turns; if its armor is gone at the end of the player's turn, loses one Vanguard effect",
            "Reinforce power+arcana+expertise and that much armor each of its turns"), 3, 2, 3));
        // Goes into the lost list rather than a level list, though Enemy still gives it level-2
        // values. AwakenTheMaster is both in its deck and in the lostCultist prefab's field.
        enemies.UnlockedLostEnemies.Add(Enemy("Lost Cultist", 2, Deck(null, "Anoffering", "AwakenTheMaster",
            "MarchOfTheFallen", "MasterStirs", "Meteor", "ReaperOFSouls", "SacrificialStab"), lostCultist,
            "Each Awaken the Master it plays lowers the player's hand size by 1 until a player turn passes with no card played",
            "At each player turn start with the player at exactly 1 health, adds 10 to the Lost counter"));
        // The explicit assetName keeps this enemy's asset, image and power assets (TheLostNew,
        // TheLostNewPower, TheLostNewPowerTwo) apart from the first The Lost, whose name would
        // otherwise also become TheLost.
        enemies.UnlockedLostEnemies.Add(Enemy("The Lost", 2, Deck(null, "ArmorOfSoulsNEw", "CorruptedLands",
            "CullTheDead", "CullTheLivingNew", "FightOfTheDamned", "MarchOfTheFallenNew", "MindFlayNew"),
            Prefab("LostPowerNew", typeof(LostPowerNew)),
            "At fight start gains two random effects scaled by hexes lost: buffs on itself or afflictions on the player",
            "At fight start one random buff on itself and two random afflictions on the player, scaled by hexes lost; each of its turns adds 2 hexes lost",
            assetName: "TheLostNew"));
        // Level 2 with seven named cards and no base; like the other lost enemies, it is kept out
        // of the level lists.
        enemies.UnlockedLostEnemies.Add(Enemy("Unknown", 2, Deck(null, "EssenceReaver", "FightOfTheDamned",
            "GrimUndertaking", "Meteor", "PressTheAdvantage", "UnfetteredAssault", "UnknownPresnce"),
            Prefab("UnknownPower", typeof(UnknownPower)),
            "At each player turn start, at random deals a quarter of hexes lost as damage or gains half of hexes lost as armor",
            "At each player turn start, at random deals a quarter of hexes lost as damage or gains half of hexes lost as armor"));
        // The Behemoth is found by enemyName on the level-4 list; if it were renamed, Find would
        // give null and this line would throw NullReferenceException. The card lambda reads
        // cardEffectObject on each card up to a match, so a card with no effect object ahead of it
        // stops this with an exception. If no card matches, null is added. The card goes into the
        // Behemoth's own copy of its deck.
        enemies.UnlockedLevel4Enemies.Find(e => e.enemyName == "Behemoth").enemyDeck.Add(cards.allCards.Find(c => c.cardEffectObject.GetComponent<FuryBehemoth>() != null));

        // The lists are joined in this order: levels 0-4, unlocked camps, locked camps, lost
        // enemies, then locked enemies. Within each list the order is the order of the Add calls
        // above, so reordering those calls reorders allEnemies.
        enemies.allEnemies.AddRange(enemies.UnlockedLevel0Enemies);
        enemies.allEnemies.AddRange(enemies.UnlockedLevel1Enemies);
        enemies.allEnemies.AddRange(enemies.UnlockedLevel2Enemies);
        enemies.allEnemies.AddRange(enemies.UnlockedLevel3Enemies);
        enemies.allEnemies.AddRange(enemies.UnlockedLevel4Enemies);
        enemies.allEnemies.AddRange(enemies.UnlockedCampEnemies);
        enemies.allEnemies.AddRange(enemies.LockedCampEnemies);
        enemies.allEnemies.AddRange(enemies.UnlockedLostEnemies);
        // The entries are the same objects as in the per-level and other lists, so moving an enemy
        // between those lists later leaves allEnemies unchanged.
        enemies.allEnemies.AddRange(enemies.LockedEnemies);

        // One enemy of the given level (0-4), its asset named after it unless a name is given.
        // enemySkill and levelTwoskill are two power assets on the same power object unless a second
        // object is given.
        EnemyScriptableObject Enemy(string enemyName, int level, List<CardScriptableObject> deck, GameObject powerObj,
            string powerDesc, string levelTwoDesc, GameObject levelTwoObj = null, string assetName = null)
        {
            // Example: "Orc Chieftan" becomes OrcChieftan, which names the enemy asset, its image
            // and the power assets OrcChieftanPower and OrcChieftanPowerTwo.
            string name = assetName ?? enemyName.Replace(" ", "");
            EnemyScriptableObject e = Asset<EnemyScriptableObject>(name);
            e.enemyName = enemyName;
            e.enemyDescription = powerDesc;
            e.enemeImage = Art<Sprite>(name);
            // Level 3 picks vitality 16, so maxEnemyHealth is 80 and the enemy starts at full
            // health with no armor.
            e.enemyVitality = levelVitality[level];
            e.maxEnemyHealth = e.enemyVitality * 5;
            e.enemyHealth = e.maxEnemyHealth;
            e.enemyArmor = 0;
            // Power, arcana and expertise are all level + 1, from 1 at level 0 to 5 at level 4,
            // with each modifier equal to its base value.
            SetStats(e, level + 1, level + 1, level + 1);
            e.goldDrop = levelGold[level];
            // difficultyRating keeps the level, so a camp boss built at level 0 still reads 0
            // after Camp.
            e.difficultyRating = level;
            // The copy gives each enemy its own list, so the Behemoth addition and any later
            // change touch only that enemy. The draw, discard and consumed piles start empty.
            e.enemyDeck = new List<CardScriptableObject>(deck);
            e.enemyDraw = new List<CardScriptableObject>();
            e.enemyDiscard = new List<CardScriptableObject>();
            e.enemyConsumed = new List<CardScriptableObject>();
            // The two power assets are named name + "Power" and name + "PowerTwo". Both use
            // powerObj unless a second object is given.
            e.enemySkill = PowerAsset(name + "Power", enemyName, powerDesc, powerObj);
            e.levelTwoskill = PowerAsset(name + "PowerTwo", enemyName, levelTwoDesc, levelTwoObj ?? powerObj);
            // Every enemy starts with an empty sentences array rather than null, and is able to
            // attack and defend.
            e.dialogue = new Dialogue { sentences = new string[0] };
            e.canAttack = true;
            e.canDefend = true;
            return e;
        }

        // A deck: the shared cards, if any, and one of each card named.
        List<CardScriptableObject> Deck(List<CardScriptableObject> shared, params string[] names)
        {
            // A null base gives an empty starting list. Each name then adds one card, so a name
            // listed twice adds the same object twice.
            List<CardScriptableObject> deck = new List<CardScriptableObject>(shared ?? new List<CardScriptableObject>());
            foreach (string name in names)
            {
                deck.Add(CardNamed(name));
            }
            return deck;
        }

        // A camp boss: BossInfo's level-0 stats, level-0 health 55 and a larger gold drop.
        static EnemyScriptableObject Camp(EnemyScriptableObject e, int power, int arcana, int expertise)
        {
            // Overwrites the stats Enemy set. Vitality 11 times 5 gives 55, keeping health at five
            // times vitality as Enemy does; gold becomes 50 and difficultyRating stays 0.
            SetStats(e, power, arcana, expertise);
            e.enemyVitality = 11;
            e.maxEnemyHealth = 55;
            e.enemyHealth = 55;
            e.goldDrop = 50;
            e.difficultyRating = 0;
            return e;
        }

        static void SetStats(EnemyScriptableObject e, int power, int arcana, int expertise)
        {
            // Each stat and its modifier are set to the same value, so an enemy starts with no
            // modifier offset from its base.
            e.enemyPower = e.enemyPowerModifier = power;
            e.enemyArcana = e.enemyArcanaModifier = arcana;
            e.enemyExpertise = e.enemyExpertiseModifier = expertise;
        }
    }
}
