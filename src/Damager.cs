/*
 * Applies damage, defense and healing to the current enemy and to the player during a fight, and
 * builds the attack total shown for a player card. Each damage method scales the hit by the
 * target's damageMitigation and spends the target's armor before its health. Once the tutorial is
 * finished, it also queues DamageDisplay records on the FightManager's help queue, calls
 * DisplayDamageText and adds matching fightLog lines. The Effect variants follow the same path but
 * label their records with the effect name. State lives on GameManager.instance.currentEnemy and
 * PlayerManager.instance.playerStats, so a fight with a FightManager must already be set up.
 */
using UnityEngine;

public static class Damager
{
    /// <summary>
    /// Only the player-attack case produces a number; every other combination returns the literal
    /// "empty". The total adds the enemy's exposeAmount and the player's strengthenAmount to val,
    /// and a bracketed breakdown is added only when one of them is positive. For example, val 6,
    /// expose 2 and strengthen 3 give "11 (6 + 2+3)", and with expose 0 the result is "9 (6 + 3)".
    /// A negative bonus still changes the total but never appears in the breakdown.
    /// </summary>
    public static string GetFullTotal(int val, bool attack, bool player)
    {
        string totalValue = "empty";

        if (player)
        {
            if (attack) //Attack
            {
                totalValue = (val + GameManager.instance.currentEnemy.exposeAmount + PlayerManager.instance.playerStats.strengthenAmount).ToString();

                string prevVal = " (" + val.ToString();

                if (GameManager.instance.currentEnemy.exposeAmount > 0)
                {
                    prevVal = prevVal + " + " + GameManager.instance.currentEnemy.exposeAmount.ToString();
                }
                if (PlayerManager.instance.playerStats.strengthenAmount > 0)
                {
                    if (GameManager.instance.currentEnemy.exposeAmount > 0)
                    {
                        prevVal = prevVal + "+" + PlayerManager.instance.playerStats.strengthenAmount.ToString();
                    }
                    else
                    {
                        prevVal = prevVal + " + " + PlayerManager.instance.playerStats.strengthenAmount.ToString();
                    }
                }

                prevVal += ")";

                if (GameManager.instance.currentEnemy.exposeAmount > 0 || PlayerManager.instance.playerStats.strengthenAmount > 0)
                {
                    totalValue += prevVal;
                }
            }
        }

        return totalValue;
    }

    public static void EnemyDamage(int value)
    {
        // Found by name rather than through FightManager.instance, so a GameObject named
        // PlayObjectsNew carrying a FightManager must exist even when nothing will be displayed.
        FightManager fightManager = GameObject.Find("PlayObjectsNew").GetComponent<FightManager>();
        EnemyScriptableObject enemy = GameManager.instance.currentEnemy;

        // Reduce it by damage mitigation
        int reduction = Mathf.RoundToInt(value * GameManager.instance.currentEnemy.damageMitigation);
        // Mathf.RoundToInt rounds halves to the nearest even number. For example, value 10 with
        // mitigation 0.25 gives a reduction of RoundToInt(2.5) = 2 and a total of 8.
        int total = value - reduction;

        // Stops a mitigation above 1 from turning the hit negative, which would otherwise add to
        // armor or health below.
        if (total < 0)
            total = 0;

        // Armor of 0 or less counts as none, and the whole total goes to health.
        if (enemy.enemyArmor >= 1)
        {
            // sum is the armor left after the hit, and a negative sum is the overflow that reaches
            // health. For example, armor 5 against a total of 8 gives sum -3: 5 is shown as
            // defended, armor drops to 0 and health loses 3.
            int sum = enemy.enemyArmor - total;
            if (sum >= 0)
            {
                enemy.enemyArmor = sum;

                // The tutorial check only controls display and logging; the armor and health
                // changes always happen.
                if (GameManager.instance.finishedTutorial)
                {
                    DamageDisplay newEffect = new DamageDisplay();
                    newEffect.keyword = "Defended";
                    newEffect.damage = Mathf.Abs(total);
                    newEffect.playerAttack = true;
                    newEffect.defended = true;
                    newEffect.isEffect = false;
                    fightManager.help.Enqueue(newEffect);
                    FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " defended " + Mathf.Abs(total) + " damage");
                }
            }
            else
            {
                // Handle negative total when armor breaks
                if (GameManager.instance.finishedTutorial)
                {
                    DamageDisplay newEffect = new DamageDisplay();
                    newEffect.keyword = "Defended";
                    // Read before enemyArmor is set to 0 below, since the amount defended is all
                    // the armor the enemy had.
                    newEffect.damage = Mathf.Abs(enemy.enemyArmor);
                    newEffect.playerAttack = true;
                    newEffect.defended = true;
                    newEffect.isEffect = false;
                    fightManager.help.Enqueue(newEffect);
                    FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " defended " + Mathf.Abs(enemy.enemyArmor) + " damage");
                }

                enemy.enemyArmor = 0;

                // Health has no floor at 0 here, so it can go negative.
                enemy.enemyHealth = enemy.enemyHealth - Mathf.Abs(sum);

                if (GameManager.instance.finishedTutorial)
                {
                    DamageDisplay newEffect = new DamageDisplay();
                    newEffect.keyword = "Damage";
                    newEffect.damage = Mathf.Abs(sum);
                    newEffect.playerAttack = true;
                    newEffect.defended = false;
                    newEffect.isEffect = false;
                    fightManager.help.Enqueue(newEffect);
                    FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " takes " + Mathf.Abs(sum) + " damage");
                }
            }
        }
        else
        {
            enemy.enemyHealth -= total;

            if (GameManager.instance.finishedTutorial)
            {
                DamageDisplay newEffect = new DamageDisplay();
                newEffect.keyword = "Damage";
                newEffect.damage = Mathf.Abs(total);
                newEffect.playerAttack = true;
                newEffect.defended = false;
                newEffect.isEffect = false;
                fightManager.help.Enqueue(newEffect);
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " takes " + Mathf.Abs(total) + " damage");
            }
        }

        if (GameManager.instance.finishedTutorial)
        {
            // Called once per hit, after one or two records have been queued.
            fightManager.DisplayDamageText();
        }
    }

    /// <summary>
    /// Same armor-then-health path as EnemyDamage, but every display record uses the effect name as
    /// its keyword, with the defended flag separating the absorbed part from the part that reached
    /// health. Log lines name the effect too. The mitigated total has no floor at zero here.
    /// </summary>
    public static void EnemyDamageEffect(int value, string effect)
    {
        FightManager fightManager = GameObject.Find("PlayObjectsNew").GetComponent<FightManager>();
        EnemyScriptableObject enemy = GameManager.instance.currentEnemy;

        // Reduce it by damage mitigation
        int reduction = Mathf.RoundToInt(value * GameManager.instance.currentEnemy.damageMitigation);
        int total = value - reduction;


        if (enemy.enemyArmor >= 1)
        {
            int sum = enemy.enemyArmor - total;
            if (sum >= 0)
            {
                enemy.enemyArmor = sum;

                if (GameManager.instance.finishedTutorial)
                {
                    DamageDisplay newEffect = new DamageDisplay();
                    newEffect.keyword = effect;
                    newEffect.damage = Mathf.Abs(total);
                    newEffect.playerAttack = true;
                    newEffect.defended = true;
                    newEffect.isEffect = false;
                    fightManager.help.Enqueue(newEffect);
                    FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " defended " + Mathf.Abs(total) + " " + effect + " damage");
                }
            }
            else
            {
                // Handle negative total when armor breaks
                if (GameManager.instance.finishedTutorial)
                {
                    DamageDisplay newEffect = new DamageDisplay();
                    newEffect.keyword = effect;
                    newEffect.damage = Mathf.Abs(enemy.enemyArmor);
                    newEffect.playerAttack = true;
                    newEffect.defended = true;
                    newEffect.isEffect = false;
                    fightManager.help.Enqueue(newEffect);
                    FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " takes " + Mathf.Abs(enemy.enemyArmor) + " " + effect + " damage");
                }

                enemy.enemyArmor = 0;

                enemy.enemyHealth = enemy.enemyHealth - Mathf.Abs(sum);

                if (GameManager.instance.finishedTutorial)
                {
                    DamageDisplay newEffect = new DamageDisplay();
                    newEffect.keyword = effect;
                    newEffect.damage = Mathf.Abs(sum);
                    newEffect.playerAttack = true;
                    newEffect.defended = false;
                    newEffect.isEffect = false;
                    fightManager.help.Enqueue(newEffect);
                    FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " takes " + Mathf.Abs(sum) + " " + effect + " damage");
                }

            }
        }
        else
        {
            enemy.enemyHealth -= total;

            if (GameManager.instance.finishedTutorial)
            {
                DamageDisplay newEffect = new DamageDisplay();
                newEffect.keyword = effect;
                newEffect.damage = Mathf.Abs(total);
                newEffect.playerAttack = true;
                newEffect.defended = false;
                newEffect.isEffect = false;
                fightManager.help.Enqueue(newEffect);
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " takes " + Mathf.Abs(total) + " " + effect + " damage");
            }
        }

        if (GameManager.instance.finishedTutorial)
        {
            fightManager.DisplayDamageText();
        }
    }

    /// <summary>
    /// Adds defense only while the enemy's canDefend flag is set. The log line and the enemy-side
    /// ArmorAnimate(false) run whatever the tutorial state, unlike PlayerArmor.
    /// </summary>
    public static void EnemyArmor(int value)
    {
        if (GameManager.instance.currentEnemy.canDefend)
        {
            GameManager.instance.currentEnemy.enemyArmor += value;
            FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains " + value + " defense");
            FightManager.instance.ArmorAnimate(false);
        }
    }

    /// <summary>
    /// Raises enemy health with no cap against a maximum, and always needs FightManager.instance
    /// for the log line.
    /// </summary>
    public static void EnemyHeal(int value)
    {
        GameManager.instance.currentEnemy.enemyHealth += value;
        FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " heal " + value + " health");
    }

    public static void PlayerDamage(int value)
    {
        // When the enemy's canAttack flag is false, the whole hit is skipped and nothing is
        // displayed.
        if (GameManager.instance.currentEnemy.canAttack)
        {
            FightManager fightManager = GameObject.Find("PlayObjectsNew").GetComponent<FightManager>();
            PlayerStats playerStats = PlayerManager.instance.playerStats;
            // Despite its name, reduction holds the damage left after mitigation. For example,
            // value 10 with mitigation 0.3 gives 10 - RoundToInt(3.0) = 7. It has no floor at
            // zero.
            int reduction = value - Mathf.RoundToInt(value * PlayerManager.instance.playerStats.damageMitigation);

            if (playerStats.playerArmor >= 1)
            {
                // total is the armor remaining, and when it is negative its size is what reaches
                // health. For example, armor 4 against 7 leaves total -3, logs 4 defended and
                // removes 3 health.
                int total = playerStats.playerArmor - reduction;
                if (total >= 0)
                {
                    playerStats.playerArmor = total;

                    if (GameManager.instance.finishedTutorial)
                    {
                        DamageDisplay newEffect = new DamageDisplay();
                        newEffect.keyword = "Defended";
                        newEffect.damage = reduction;
                        newEffect.playerAttack = false;
                        newEffect.defended = true;
                        newEffect.isEffect = false;
                        fightManager.help.Enqueue(newEffect);
                        FightManager.instance.fightLog.Add("You defended " + reduction + " damage");
                    }
                }
                else
                {
                    // Handle negative total if armor breaks
                    if (GameManager.instance.finishedTutorial)
                    {
                        DamageDisplay newEffect = new DamageDisplay();
                        newEffect.keyword = "Defended";
                        // Uses the armor value before it is zeroed below, so the record shows how
                        // much the armor absorbed.
                        newEffect.damage = playerStats.playerArmor;
                        newEffect.playerAttack = false;
                        newEffect.defended = true;
                        newEffect.isEffect = false;
                        fightManager.help.Enqueue(newEffect);
                        FightManager.instance.fightLog.Add("You defended " + playerStats.playerArmor + " damage");
                    }

                    playerStats.playerArmor = 0;

                    playerStats.currentHealth = playerStats.currentHealth - Mathf.Abs(total);

                    if (GameManager.instance.finishedTutorial)
                    {
                        DamageDisplay newEffect = new DamageDisplay();
                        newEffect.keyword = "Damage";
                        newEffect.damage = Mathf.Abs(total);
                        newEffect.playerAttack = false;
                        newEffect.defended = false;
                        newEffect.isEffect = false;
                        fightManager.help.Enqueue(newEffect);
                        FightManager.instance.fightLog.Add("You take " + Mathf.Abs(total) + " damage");
                    }
                }
            }
            else
            {
                playerStats.currentHealth -= reduction;

                if (GameManager.instance.finishedTutorial)
                {
                    DamageDisplay newEffect = new DamageDisplay();
                    newEffect.keyword = "Damage";
                    newEffect.damage = reduction;
                    newEffect.playerAttack = false;
                    newEffect.defended = false;
                    newEffect.isEffect = false;
                    fightManager.help.Enqueue(newEffect);
                    FightManager.instance.fightLog.Add("You take " + reduction + " damage");
                }
            }



            if (GameManager.instance.finishedTutorial)
            {
                // One display call per hit once the tutorial is done, after one or two records
                // have been queued.
                fightManager.DisplayDamageText();
            }
        }
    }

    /// <summary>
    /// Player-side twin of EnemyDamageEffect. It is gated on the enemy's canAttack flag, mitigated
    /// by the player's damageMitigation, and labelled with the effect name in every record and log
    /// line.
    /// </summary>
    public static void PlayerDamageEffect(int value, string effect)
    {
        if (GameManager.instance.currentEnemy.canAttack)
        {
            FightManager fightManager = GameObject.Find("PlayObjectsNew").GetComponent<FightManager>();
            PlayerStats playerStats = PlayerManager.instance.playerStats;
            int reduction = value - Mathf.RoundToInt(value * PlayerManager.instance.playerStats.damageMitigation);


            if (playerStats.playerArmor >= 1)
            {
                int total = playerStats.playerArmor - reduction;
                if (total >= 0)
                {
                    playerStats.playerArmor = total;

                    if (GameManager.instance.finishedTutorial)
                    {
                        DamageDisplay newEffect = new DamageDisplay();
                        newEffect.keyword = effect;
                        newEffect.damage = reduction;
                        newEffect.playerAttack = false;
                        newEffect.defended = true;
                        newEffect.isEffect = false;
                        fightManager.help.Enqueue(newEffect);
                        FightManager.instance.fightLog.Add("You defended " + reduction + " " + effect + " damage");
                    }
                }
                else
                {
                    // Handle negative total if armor breaks
                    if (GameManager.instance.finishedTutorial)
                    {
                        DamageDisplay newEffect = new DamageDisplay();
                        newEffect.keyword = effect;
                        newEffect.damage = playerStats.playerArmor;
                        newEffect.playerAttack = false;
                        newEffect.defended = true;
                        newEffect.isEffect = false;
                        fightManager.help.Enqueue(newEffect);
                        FightManager.instance.fightLog.Add("You defended " + playerStats.playerArmor + " " + effect + " damage");
                    }

                    playerStats.playerArmor = 0;

                    playerStats.currentHealth = playerStats.currentHealth - Mathf.Abs(total);

                    if (GameManager.instance.finishedTutorial)
                    {
                        DamageDisplay newEffect = new DamageDisplay();
                        newEffect.keyword = effect;
                        newEffect.damage = Mathf.Abs(total);
                        newEffect.playerAttack = false;
                        newEffect.defended = false;
                        newEffect.isEffect = false;
                        fightManager.help.Enqueue(newEffect);
                        FightManager.instance.fightLog.Add("You take " + Mathf.Abs(total) + " " + effect + " damage");
                    }
                }
            }
            else
            {
                playerStats.currentHealth -= reduction;

                if (GameManager.instance.finishedTutorial)
                {
                    DamageDisplay newEffect = new DamageDisplay();
                    newEffect.keyword = effect;
                    newEffect.damage = reduction;
                    newEffect.playerAttack = false;
                    newEffect.defended = false;
                    newEffect.isEffect = false;
                    fightManager.help.Enqueue(newEffect);
                    FightManager.instance.fightLog.Add("You take " + reduction + " " + effect + " damage");
                }
            }

            if (GameManager.instance.finishedTutorial)
            {
                fightManager.DisplayDamageText();
            }


        }
    }

    /// <summary>
    /// Armor is always added, but the log line and ArmorAnimate(true) run only after the tutorial.
    /// The Unbreakable call is made on every call that leaves armor at 1000 or more, not just the
    /// first.
    /// </summary>
    public static void PlayerArmor(int value)
    {
        PlayerManager.instance.playerStats.playerArmor += value;
        if (GameManager.instance.finishedTutorial)
        {
            FightManager.instance.fightLog.Add("You gained " + value + " defense");
            FightManager.instance.ArmorAnimate(true);
        }

        if (PlayerManager.instance.playerStats.playerArmor >= 1000)
        {
            AchievmentManager.instance.Unbreakable();
        }
    }

    /// <summary>
    /// Does nothing when canHeal is false. Otherwise it heals value minus its healReduction share
    /// and caps the result at maxHealth. For example, value 10 with healReduction 0.5 heals 10 -
    /// RoundToInt(5.0) = 5.
    /// </summary>
    public static void PlayerHeal(int value)
    {
        if (PlayerManager.instance.playerStats.canHeal)
        {
            // A negative healReduction is written back to 0 on the player's stats, so it can never
            // boost healing, and the change lasts beyond this call.
            if (PlayerManager.instance.playerStats.healReduction < 0)
            {
                PlayerManager.instance.playerStats.healReduction = 0;
            }

            int reduction = value - Mathf.RoundToInt(value * PlayerManager.instance.playerStats.healReduction);
            PlayerManager.instance.playerStats.currentHealth += reduction;

            // Logs only during a fight, so healing outside combat does not touch
            // FightManager.instance.
            if (GameManager.instance.inFight)
            {
                FightManager.instance.fightLog.Add("You healed " + reduction + " health");
            }

            // The cap is applied after adding, so a player at 45 of 50 health healed by 10 ends at
            // 50.
            if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
            {
                PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
            }
        }
    }
}
