using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The working set of enemies, each named after the power script it uses (all in the build).
/// Health is vitality times 5, as MonsterCard rebuilds it. Camps, the bosses that bossOrder is
/// drawn from, take their level-0 stats from BossInfo and its level-0 health of 55. allEnemies
/// has a fixed order: saves look enemies up by asset name.
/// </summary>
public partial class GameData
{
    void MakeEnemies()
    {
        // Vitality and gold by level 0-4.
        int[] levelVitality = { 6, 9, 12, 16, 20 };
        int[] levelGold = { 10, 15, 20, 30, 40 };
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

        List<CardScriptableObject> low = DeckOf("Bite", 2, "Club", 2, "HardenedSkin", 2, "RagingCharge", 1, "Reconstruct", 1);
        List<CardScriptableObject> mid = DeckOf("Bite", 1, "Slam", 2, "Scratch", 1, "Withdraw", 2, "Cower", 1, "PhaseStrike", 1, "HatchlingResilience", 1);
        List<CardScriptableObject> high = DeckOf("Stomp", 2, "WolfSwipe", 2, "Slam", 1, "Withdraw", 2, "Glower", 1, "NeptuneCall", 1, "MonstrousPresence", 1);
        List<CardScriptableObject> lost = DeckOf("Stomp", 2, "PhaseStrike", 1, "CullTheLiving", 1, "SpreadtheBight", 1, "BreathOfUndeath", 1, "Withdraw", 1);

        GameObject stoneGolem = Prefab("StoneGolemPower", typeof(StoneGolemPower));
        GameObject dragon = Prefab("ElderdragonPower", typeof(ElderdragonPower));
        GameObject werewolf = Prefab("WerewolfPower", typeof(WerewolfPower));
        WerewolfPower moon = werewolf.GetComponent<WerewolfPower>();
        moon.fullMoonOne = cards.allCards.Find(x => x.name == "FullMoon");
        moon.fullMoontwo = cards.allCards.Find(x => x.name == "fullMoonTwo");

        // Level enemies: stats level+1, vitality and gold growing with the level.
        enemies.UnlockedLevel0Enemies.Add(Enemy("Plague Rat", 0, low, Prefab("PlagueRatPower", typeof(PlagueRatPower)),
            "Carries the plague", "Carries the plague"));
        // The Goblin's retreat card goes on top of its draw pile.
        GameObject goblin = Prefab("GoblinPower", typeof(GoblinPower));
        GameObject goblinTwo = Prefab("goblinPowerTwo", typeof(goblinPowerTwo));
        CardScriptableObject retreat = cards.allCards.Find(x => x.name == "CowardsRetreat");
        SetData(goblin, "retreat", retreat);
        SetData(goblinTwo, "retreat", retreat);
        enemies.UnlockedLevel0Enemies.Add(Enemy("Goblin", 0, low, goblin,
            "At 15 health or less, may put a retreat on top of its draw pile", "At 20 health or less, puts a retreat on top of its draw pile",
            goblinTwo));
        enemies.UnlockedLevel1Enemies.Add(Enemy("Orc Warrior", 1, low, Prefab("OrcWarriorPower", typeof(OrcWarriorPower)),
            "Gains 2 power for each of its turns that hurts the player", "Gains 2 power for each of its turns that hurts the player"));
        enemies.UnlockedLevel1Enemies.Add(Enemy("Stone Golem", 1, low, stoneGolem,
            "Clears one of its ailments at the end of the player's turn", "Clears two of its ailments at the end of the player's turn"));
        enemies.UnlockedLevel2Enemies.Add(Enemy("Fallen Adventurer", 2, mid, Prefab("FallenAdventurerPower", typeof(FallenAdventurerPower)),
            "Copies the player's stats", "Copies the player's stats, plus 3 each"));
        enemies.UnlockedLevel2Enemies.Add(Enemy("Crystal Golem", 2, mid, Prefab("CrystalGolemPower", typeof(CrystalGolemPower)),
            "Removes one of the player's positive effects each turn", "Removes two of the player's positive effects each turn"));
        enemies.UnlockedLevel3Enemies.Add(Enemy("Orc Chieftan", 3, mid, Prefab("OrcChieftanPower", typeof(OrcChieftanPower)),
            "Gains 3 power and 1 expertise each turn it has no armor", "Gains 2 power each turn it has no armor"));
        enemies.UnlockedLevel3Enemies.Add(Enemy("Bone Dragon", 3, high, dragon,
            "Grows stronger for every dragon slain this run", "Grows stronger for every dragon slain this run; the player loses 10 health at the start of the fight"));
        enemies.UnlockedLevel4Enemies.Add(Enemy("Elder Dragon", 4, high, dragon,
            "Grows stronger and tougher for every dragon slain this run", "Grows stronger and tougher for every dragon slain this run"));
        enemies.UnlockedLevel4Enemies.Add(Enemy("Goblin Chieftan", 4, high, Prefab("GoblinChieftanPower", typeof(GoblinChieftanPower)),
            "At 40 health or less, heals 35 and shuffles its discard back into its draw pile",
            "At 40 health or less, heals 35 and shuffles its discard back into its draw pile"));

        // Camps (bosses): BossInfo's level-0 stats and health 55.
        enemies.UnlockedCampEnemies.Add(Camp(Enemy("Werewolf", 0, high, werewolf,
            "Adds a full moon card to its draw pile; grows stronger as the player loses health",
            "Grows stronger as the player loses health"), 5, 1, 2));
        enemies.UnlockedCampEnemies.Add(Camp(Enemy("Cultist Leader", 0, high, Prefab("CultistLeaderPower", typeof(CultistLeaderPower)),
            "Turns its armor into health at the end of each player turn", "Turns its armor into health at the end of each player turn"), 1, 5, 2));
        enemies.LockedCampEnemies.Add(Camp(Enemy("Champion", 0, high, Prefab("ChampPower", typeof(ChampPower)),
            "Takes 10% less damage", "Takes 10% less damage"), 3, 3, 3));

        // The Lost. LostPower uses its buffs on the prefabs it holds, each showing its card.
        GameObject lostPower = Prefab("LostPower", typeof(LostPower));
        foreach (Type buff in new[] { typeof(LostCrit), typeof(LostDefense), typeof(LostFirstStrike), typeof(LostFortify), typeof(LostRegen) })
        {
            GameObject part = Prefab(buff.Name, buff);
            AddEffectBox(part);
            SetData(part, "cardToUse", cards.allCards.Find(x => x.name == buff.Name));
            lostPower.GetComponent<LostPower>().buffsToUse.Add(part);
        }
        enemies.UnlockedLostEnemies.Add(Enemy("The Lost", 2, lost, lostPower,
            "Gains two random buffs", "Gains two random buffs"));

        // Locked: UnlockManager moves each into the level list of its difficultyRating.
        enemies.LockedEnemies.Add(Enemy("Earth Golem", 2, mid, stoneGolem,
            "Clears one of its ailments at the end of the player's turn", "Clears two of its ailments at the end of the player's turn"));
        // DeathPower sets its own vitality from the hex level; its comment's example is hex level 2.
        enemies.LockedEnemies.Add(Enemy("Death", 2, mid, Prefab("DeathPower", typeof(DeathPower)),
            "Drains a tenth of the player's vitality each turn", "Drains a tenth of the player's vitality each turn"));

        enemies.allEnemies.AddRange(enemies.UnlockedLevel0Enemies);
        enemies.allEnemies.AddRange(enemies.UnlockedLevel1Enemies);
        enemies.allEnemies.AddRange(enemies.UnlockedLevel2Enemies);
        enemies.allEnemies.AddRange(enemies.UnlockedLevel3Enemies);
        enemies.allEnemies.AddRange(enemies.UnlockedLevel4Enemies);
        enemies.allEnemies.AddRange(enemies.UnlockedCampEnemies);
        enemies.allEnemies.AddRange(enemies.LockedCampEnemies);
        enemies.allEnemies.AddRange(enemies.UnlockedLostEnemies);
        enemies.allEnemies.AddRange(enemies.LockedEnemies);

        // One enemy of the given level (0-4). enemySkill and levelTwoskill are two power assets on the
        // same power object unless a second object is given.
        EnemyScriptableObject Enemy(string enemyName, int level, List<CardScriptableObject> deck, GameObject powerObj,
            string powerDesc, string levelTwoDesc, GameObject levelTwoObj = null)
        {
            string name = enemyName.Replace(" ", "");
            EnemyScriptableObject e = Asset<EnemyScriptableObject>(name);
            e.enemyName = enemyName;
            e.enemyDescription = powerDesc;
            e.enemeImage = Art<Sprite>(name);
            e.enemyVitality = levelVitality[level];
            e.maxEnemyHealth = e.enemyVitality * 5;
            e.enemyHealth = e.maxEnemyHealth;
            e.enemyArmor = 0;
            SetStats(e, level + 1, level + 1, level + 1);
            e.goldDrop = levelGold[level];
            e.difficultyRating = level;
            e.enemyDeck = new List<CardScriptableObject>(deck);
            e.enemyDraw = new List<CardScriptableObject>();
            e.enemyDiscard = new List<CardScriptableObject>();
            e.enemyConsumed = new List<CardScriptableObject>();
            e.enemySkill = PowerAsset(name + "Power", enemyName, powerDesc, powerObj);
            e.levelTwoskill = PowerAsset(name + "PowerTwo", enemyName, levelTwoDesc, levelTwoObj ?? powerObj);
            e.dialogue = new Dialogue { sentences = new string[0] };
            e.canAttack = true;
            e.canDefend = true;
            return e;
        }

        // A camp boss: BossInfo's level-0 stats, level-0 health 55 and a larger gold drop.
        static EnemyScriptableObject Camp(EnemyScriptableObject e, int power, int arcana, int expertise)
        {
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
            e.enemyPower = e.enemyPowerModifier = power;
            e.enemyArcana = e.enemyArcanaModifier = arcana;
            e.enemyExpertise = e.enemyExpertiseModifier = expertise;
        }
    }
}
