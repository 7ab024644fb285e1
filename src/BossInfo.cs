/*
 * Supplies boss numbers scaled by the level of the hex the player is on. BossHealth returns a
 * health value, and BossStats writes power, arcana and expertise straight onto
 * GameManager.instance.currentEnemy. Both methods choose among levels 0, 1 and 2 and a catch-all
 * branch, so any level above 2, or a negative one, gets the top tier. The two calls are
 * independent: BossHealth falls back to level 0 outside a game, while BossStats always reads
 * MapData.currentHex.
 */
using UnityEngine;

static public class BossInfo
{
    /// <summary>
    /// Returns 55, 100, 165 or 285 for level 0, 1, 2 or anything else. For example, a hexLevel of 4
    /// falls through to the else branch and yields 285.
    /// </summary>
    public static int BossHealth()
    {
        int level;
        // Outside a game the current hex is never touched, so this works when MapData.currentHex
        // is not set and then returns 55.
        if(GameManager.instance.inGame)
        {
           level = MapData.currentHex.GetComponent<HexInfo>().hexLevel; 
        }
        else
        {
           level = 0; 
        }
        if(level == 0)
        {
            int boss = 55;
            return boss;  
        }
        else if(level == 1)
        {
            int boss = 100;
            return boss;     
        }
        else if(level == 2)
        {
            int boss = 165;
            return boss; 
        }
        else
        {
            int boss = 285;
            return boss; 
        }
    }
    
    /// <summary>
    /// Changes the enemy object held by GameManager instead of returning values, so it must run
    /// after currentEnemy is assigned, and it reads MapData.currentHex with no inGame check. Only
    /// the stats named in a branch are written and the rest keep what the enemy already had: a
    /// level 0 Butcher gets power 8, and its arcana and expertise are left as they were. A name
    /// that matches no branch leaves the enemy unchanged, and names must match exactly, case
    /// included.
    /// </summary>
    public static void BossStats()
    {
        int level = MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        EnemyScriptableObject boss = GameManager.instance.currentEnemy;
        // At levels 0, 1 and 2, the values given to each listed boss add up to 8, 12 and 16. For
        // example, a level 1 Werewolf gets 7 + 2 + 3 = 12.
        if (level == 0)
        {
            if(boss.enemyName == "Butcher")
            {
                boss.enemyPower = 8;
            }
            else if(boss.enemyName == "Werewolf")
            {
                boss.enemyPower = 5;
                boss.enemyArcana = 1;
                boss.enemyExpertise = 2;
            }
            else if(boss.enemyName == "Vanguard")
            {
                boss.enemyPower = 3;
                boss.enemyArcana = 2;
                boss.enemyExpertise = 3;
            }
            else if(boss.enemyName == "Demon Lord")
            {
                boss.enemyPower = 4;
                boss.enemyArcana = 4;
            }
            else if(boss.enemyName == "Cultist Leader")
            {
                boss.enemyPower = 1;
                boss.enemyArcana = 5;
                boss.enemyExpertise = 2;
            }
            else if(boss.enemyName == "Bandit Leader")
            {
                boss.enemyPower = 2;
                boss.enemyExpertise = 6;
            }
            else if(boss.enemyName == "Marchosias")
            {
                boss.enemyPower = 2;
                boss.enemyArcana = 2;
                boss.enemyExpertise = 4;
            }
            else if(boss.enemyName == "Skeleton King")
            {
                // Skeleton King gets the same numbers as Marchosias at every level.
                boss.enemyPower = 2;
                boss.enemyArcana = 2;
                boss.enemyExpertise = 4;
            }
            else if(boss.enemyName == "The Count")
            {
                boss.enemyArcana = 4;
                boss.enemyExpertise = 4;
            }
            else if(boss.enemyName == "Thing From Below")
            {
                boss.enemyArcana = 4;
                boss.enemyExpertise = 4;
            }
            else if(boss.enemyName == "Cursed Swordmaster")
            {
                boss.enemyExpertise = 8;
            }
        }
        else if (level == 1)
        {
            if(boss.enemyName == "Butcher")
            {
                boss.enemyPower = 12;
            }
            else if(boss.enemyName == "Werewolf")
            {
                boss.enemyPower = 7;
                boss.enemyArcana = 2;
                boss.enemyExpertise = 3;
            }
            else if(boss.enemyName == "Vanguard")
            {
                boss.enemyPower = 4;
                boss.enemyArcana = 4;
                boss.enemyExpertise = 4;
            }
            else if(boss.enemyName == "Demon Lord")
            {
                boss.enemyPower = 6;
                boss.enemyArcana = 6;
            }
            else if(boss.enemyName == "Cultist Leader")
            {
                boss.enemyPower = 1;
                boss.enemyArcana = 7;
                boss.enemyExpertise = 4;
            }
            else if(boss.enemyName == "Bandit Leader")
            {
                boss.enemyPower = 4;
                boss.enemyExpertise = 8;
            }
            else if(boss.enemyName == "Marchosias")
            {
                boss.enemyPower = 3;
                boss.enemyArcana = 3;
                boss.enemyExpertise = 6;
            }
            else if(boss.enemyName == "The Count")
            {
                boss.enemyArcana = 5;
                boss.enemyExpertise = 7;
            }
            else if(boss.enemyName == "Skeleton King")
            {
                boss.enemyPower = 3;
                boss.enemyArcana = 3;
                boss.enemyExpertise = 6;
            }
            else if(boss.enemyName == "Thing From Below")
            {
                boss.enemyArcana = 6;
                boss.enemyExpertise = 6;
            }
            else if(boss.enemyName == "Cursed Swordmaster")
            {
                boss.enemyExpertise = 12;
            }
        }
        else if (level == 2)
        {
            if(boss.enemyName == "Butcher")
            {
                boss.enemyPower = 16;
            }
            else if(boss.enemyName == "Werewolf")
            {
                boss.enemyPower = 9;
                boss.enemyArcana = 3;
                boss.enemyExpertise = 4;
            }
            else if(boss.enemyName == "Vanguard")
            {
                boss.enemyPower = 6;
                boss.enemyArcana = 4;
                boss.enemyExpertise = 6;
            }
            else if(boss.enemyName == "Demon Lord")
            {
                boss.enemyPower = 8;
                boss.enemyArcana = 8;
            }
            else if(boss.enemyName == "Cultist Leader")
            {
                boss.enemyPower = 2;
                boss.enemyArcana = 9;
                boss.enemyExpertise = 5;
            }
            else if(boss.enemyName == "Bandit Leader")
            {
                boss.enemyPower = 6;
                boss.enemyExpertise = 10;
            }
            else if(boss.enemyName == "Marchosias")
            {
                boss.enemyPower = 4;
                boss.enemyArcana = 4;
                boss.enemyExpertise = 8;
            }
            else if(boss.enemyName == "The Count")
            {
                boss.enemyArcana = 6;
                boss.enemyExpertise = 10;
            }
            else if(boss.enemyName == "Skeleton King")
            {
                boss.enemyPower = 4;
                boss.enemyArcana = 4;
                boss.enemyExpertise = 8;
            }
            else if(boss.enemyName == "Thing From Below")
            {
                boss.enemyArcana = 8;
                boss.enemyExpertise = 8;
            }
            else if(boss.enemyName == "Cursed Swordmaster")
            {
                boss.enemyExpertise = 16;
            }
        }
        else
        {
            // Covers level 3 and above as well as any negative level. Here the sums are 20 for
            // every boss except Cultist Leader, which gets 3 + 11 + 7 = 21.
            if(boss.enemyName == "Butcher")
            {
                boss.enemyPower = 20;
            }
            else if(boss.enemyName == "Werewolf")
            {
                boss.enemyPower = 11;
                boss.enemyArcana = 4;
                boss.enemyExpertise = 5;
            }
            else if(boss.enemyName == "Vanguard")
            {
                boss.enemyPower = 7;
                boss.enemyArcana = 6;
                boss.enemyExpertise = 7;
            }
            else if(boss.enemyName == "Demon Lord")
            {
                boss.enemyPower = 10;
                boss.enemyArcana = 10;
            }
            else if(boss.enemyName == "Cultist Leader")
            {
                boss.enemyPower = 3;
                boss.enemyArcana = 11;
                boss.enemyExpertise = 7;
            }
            else if(boss.enemyName == "Bandit Leader")
            {
                boss.enemyPower = 8;
                boss.enemyExpertise = 12;
            }
            else if(boss.enemyName == "Marchosias")
            {
                boss.enemyPower = 5;
                boss.enemyArcana = 5;
                boss.enemyExpertise = 10;
            }
            else if(boss.enemyName == "The Count")
            {
                boss.enemyArcana = 8;
                boss.enemyExpertise = 12;
            }
            else if(boss.enemyName == "Skeleton King")
            {
                boss.enemyPower = 5;
                boss.enemyArcana = 5;
                boss.enemyExpertise = 10;
            }
            else if(boss.enemyName == "Thing From Below")
            {
                boss.enemyArcana = 10;
                boss.enemyExpertise = 10;
            }
            else if(boss.enemyName == "Cursed Swordmaster")
            {
                boss.enemyExpertise = 20;
            }
        }
    }
}
