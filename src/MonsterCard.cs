/*
 * Drives the enemy's card in the battle UI. BuildMonsterCard resets the shared
 * GameManager.instance.currentEnemy record for a new fight, setting health, clearing statuses,
 * building a fresh draw pile and choosing a power, and it fills the labels. The turn and death
 * checks then copy that record's changed values back onto the labels. Most state lives in
 * currentEnemy, while the card keeps only the stat values seen at build time, which
 * CheckStatDifferences compares against to colour each stat. BuildMonsterCard must run first,
 * because the other methods read the health, armor and initial values it sets.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MonsterCard : MonoBehaviour
{
    public Image monsterImage;
    public Text monsterName;
    public Text monsterStrength;
    public Text monsterExpertise;
    public Text monsterArcana;
    public Text monsterDescription;
    public Image healthBar;
    public Image healthBarBG;
    public Text maxHealth;
    public Text currentHealth;
    /// <summary>
    /// Set while the background bar sits above the front bar; Update drains the background only on
    /// frames where this is true.
    /// </summary>
    bool hitCooldown;

    public GameObject shieldObject;
    public Text shieldAmount;

    public Text deckAmount;
    public Text discardAmount;

    /// <summary>
    /// Base stats captured in BuildMonsterCard; CheckStatDifferences colours each stat label by
    /// comparing the live value against these.
    /// </summary>
    public int initialPower;
    public int initialArcana;
    public int initialExpertise;

    /// <summary>
    /// The asset passed to BuildMonsterCard. Only SetupMonsterPower reads it, to pick the skill,
    /// while all stats come from GameManager.instance.currentEnemy.
    /// </summary>
    EnemyScriptableObject thisMonster;

    // Update is called once per frame
    void Update()
    {
        // When health falls, the front bar drops at once and the background is left above it, so
        // this marks the gap for the drain below. Example: fill falls from 1.0 to 0.6, and at 0.5
        // per second the background catches up in about 0.8 seconds.
        if(healthBarBG.fillAmount > healthBar.fillAmount)
        {
            hitCooldown = true;
        }
        else if(healthBar.fillAmount < healthBar.fillAmount)
        {
            healthBarBG.fillAmount = healthBar.fillAmount;
            hitCooldown = false;
        }
        else
        {
            // In every other case, including health going up, the background snaps straight to the
            // front bar's fill, so only losses show a trail.
            healthBarBG.fillAmount = healthBar.fillAmount;
            hitCooldown = false;
        }

        if(hitCooldown == true)
        {
            // Scaled by Time.deltaTime so the trail drains half the bar's length per second at any
            // frame rate. It may step slightly below the front bar, and the next frame's snap
            // corrects that.
            healthBarBG.fillAmount -= .5f * Time.deltaTime;
        }
    }

    public void BuildMonsterCard(EnemyScriptableObject monster)
    {
        thisMonster = monster;

        // Modifiers start equal to the base stats. UpdateStats later copies any modifier that
        // differs into the real stat.
        GameManager.instance.currentEnemy.enemyArcanaModifier = GameManager.instance.currentEnemy.enemyArcana;
        GameManager.instance.currentEnemy.enemyPowerModifier = GameManager.instance.currentEnemy.enemyPower;
        GameManager.instance.currentEnemy.enemyExpertiseModifier = GameManager.instance.currentEnemy.enemyExpertise;

        //monster sprite
        monsterImage.sprite = GameManager.instance.currentEnemy.enemeImage;
        //monster name
        monsterName.text = GameManager.instance.currentEnemy.enemyName;
        //monster description
        monsterDescription.text = GameManager.instance.currentEnemy.enemyDescription;

        //monster stength
        monsterStrength.text = GameManager.instance.currentEnemy.enemyPower.ToString();
        // Recorded as the baseline for stat colouring; Expertise and Arcana follow the same
        // pattern below.
        initialPower = GameManager.instance.currentEnemy.enemyPower;

        //monster expertise
        monsterExpertise.text = GameManager.instance.currentEnemy.enemyExpertise.ToString();
        initialExpertise = GameManager.instance.currentEnemy.enemyExpertise;

        //monster arcana
        monsterArcana.text = GameManager.instance.currentEnemy.enemyArcana.ToString();
        initialArcana = GameManager.instance.currentEnemy.enemyArcana;

        int hexBonus;

        if (GameManager.instance.inGame)
        {
            // Random.Range with int arguments excludes the upper bound, so the bonus lies between
            // 1 and hexLevel + 2, which is 1 to 4 on a level 2 hex. Outside the game map no bonus
            // is added.
            hexBonus = Random.Range(1, MapData.currentHex.GetComponent<HexInfo>().hexLevel + 3);
        }
        else
        {
            hexBonus = 0;
        }

        //monster health
        GameManager.instance.currentEnemy.maxEnemyHealth = (GameManager.instance.currentEnemy.enemyVitality + hexBonus) * 5;
        // Max health has just been set to (vitality + bonus) * 5, so vitality 4 with bonus 3 gives
        // 35. Current health starts at that full value.
        GameManager.instance.currentEnemy.enemyHealth = GameManager.instance.currentEnemy.maxEnemyHealth;
        // Both the target and the starting value of the health counter's SlideNumber are set to
        // the full health.
        currentHealth.GetComponent<SlideNumber>().desiredNumber = GameManager.instance.currentEnemy.enemyHealth;
        currentHealth.GetComponent<SlideNumber>().initialNumber = GameManager.instance.currentEnemy.enemyHealth;
        maxHealth.text = GameManager.instance.currentEnemy.maxEnemyHealth.ToString();
        // UpdateHealth sets the bar fill from the health just written, giving 1.0 at the start of
        // a fight.
        UpdateHealth();

        //monster armor
        shieldAmount.GetComponent<SlideNumber>().SetNumber(0);
        // Armor is cleared on the enemy record, and ShowHideArmor then hides the shield display
        // because the value is below 1.
        GameManager.instance.currentEnemy.enemyArmor = 0;
        ShowHideArmor();

        //monster deck sizes
        BuildMonsterDeck();

        // Every status effect and flag on the shared enemy record is reset here, so no effect left
        // on the record from earlier play carries into this fight; attacking and defending are
        // re-enabled.
        GameManager.instance.currentEnemy.poisonAmount = 0;
        GameManager.instance.currentEnemy.exposeAmount = 0;
        GameManager.instance.currentEnemy.burnAmount = 0;
        GameManager.instance.currentEnemy.frostAmount = 0;
        GameManager.instance.currentEnemy.isStunned = false;
        GameManager.instance.currentEnemy.fortifyAmount = 0;
        GameManager.instance.currentEnemy.saveShields = false;
        GameManager.instance.currentEnemy.weakenedAmount = 0;
        GameManager.instance.currentEnemy.strengthenAmount = 0;
        GameManager.instance.currentEnemy.bolsterAmount = 0;
        GameManager.instance.currentEnemy.hasCritical = false;
        GameManager.instance.currentEnemy.criticalChance = 0;
        GameManager.instance.currentEnemy.bleedAmount = 0;
        GameManager.instance.currentEnemy.evasionAmount = 0;
        GameManager.instance.currentEnemy.leechAmount = 0;
        GameManager.instance.currentEnemy.shockAmount = 0;
        GameManager.instance.currentEnemy.deflectAmount = 0;
        GameManager.instance.currentEnemy.canDefend = true;
        GameManager.instance.currentEnemy.canAttack = true;
        GameManager.instance.currentEnemy.regenAmount = 0;
        GameManager.instance.currentEnemy.reinforceAmount = 0;
        GameManager.instance.currentEnemy.damageMitigation = 0;
        

        // Runs after stats and statuses are reset. CheckStatDifferences then colours all three
        // stats grey, since each still equals its recorded initial value.
        SetupMonsterPower();

        CheckStatDifferences();
    }

    /// <summary>
    /// Swaps the power object under the scene object named EnemyPowerArea for one built from this
    /// enemy's chosen skill; nothing happens until the tutorial is finished.
    /// </summary>
    void SetupMonsterPower()
    {
        if (GameManager.instance.finishedTutorial == true)
        {
            // Old children are destroyed so only one enemy power is shown. Destroy takes effect at
            // the end of the frame, after the new object has been added.
            foreach (Transform child in GameObject.Find("EnemyPowerArea").transform)
            {
                Destroy(child.gameObject);
            }

            PowerScriptableObject thisPower;

            // With useLevelTwo set, a camp hex uses the level-two skill only if useLevelTwoBoss is
            // set. Elsewhere, an enemy with no level-two skill keeps its base skill, an enemy
            // named The Lost uses it only if useLevelTwoLost is set, and every other enemy uses
            // it. Without useLevelTwo, the base skill is used.
            if(GameManager.instance.useLevelTwo == true)
            {
                if(MapData.currentHex.GetComponent<HexInfo>().isCamp == true)
                {
                    if(GameManager.instance.useLevelTwoBoss == true)
                    {
                        thisPower = thisMonster.levelTwoskill;
                    }
                    else
                    {
                        thisPower = thisMonster.enemySkill;
                    }
                }
                else if(thisMonster.levelTwoskill == null)
                {
                    thisPower = thisMonster.enemySkill;
                }
                else if(thisMonster.enemyName == "The Lost")
                {
                    if(GameManager.instance.useLevelTwoLost == true)
                    {
                        thisPower = thisMonster.levelTwoskill;
                    }
                    else
                    {
                        thisPower = thisMonster.enemySkill;
                    }
                }
                else
                {
                    thisPower = thisMonster.levelTwoskill;
                }
            }
            else
            {
                thisPower = thisMonster.enemySkill;
            }

            // SetPower is called on the prefab asset itself before it is cloned, and the clone is
            // then placed under EnemyPowerArea.
            thisPower.powerObj.GetComponent<Ipower>().SetPower(thisPower);

            Instantiate(thisPower.powerObj, GameObject.Find("EnemyPowerArea").transform);
        }
    }

    /// <summary>
    /// The draw pile becomes a new list copied from enemyDeck, so shuffling and drawing never
    /// reorder or empty the deck list itself. The pile is then shuffled and the discard emptied, so
    /// a 12-card deck shows 12 and 0.
    /// </summary>
    public void BuildMonsterDeck()
    {
        GameManager.instance.currentEnemy.enemyDraw = new List<CardScriptableObject>(GameManager.instance.currentEnemy.enemyDeck);

        GameManager.instance.currentEnemy.enemyDraw.Shuffle();

        GameManager.instance.currentEnemy.enemyDiscard.Clear();

        deckAmount.text = GameManager.instance.currentEnemy.enemyDraw.Count.ToString();
        discardAmount.text = GameManager.instance.currentEnemy.enemyDiscard.Count.ToString();
    }

    /// <summary>
    /// Appends every discarded card to the end of the draw pile in discard order, with no
    /// reordering here, then empties the discard and refreshes both counters. Example: 2 cards left
    /// to draw and 5 discarded become 7 and 0.
    /// </summary>
    public void ShuffleMonsterDeck()
    {
        for (int i = 0; i < GameManager.instance.currentEnemy.enemyDiscard.Count; i++)
        {
            GameManager.instance.currentEnemy.enemyDraw.Add(GameManager.instance.currentEnemy.enemyDiscard[i]);
        }

        GameManager.instance.currentEnemy.enemyDiscard.Clear();

        deckAmount.text = GameManager.instance.currentEnemy.enemyDraw.Count.ToString();
        discardAmount.text = GameManager.instance.currentEnemy.enemyDiscard.Count.ToString();
    }

    /// <summary>
    /// Refreshes stat colours, the health bar and the shield for the enemy's turn, and does nothing
    /// when there is no current enemy.
    /// </summary>
    public void MonsterTurnStart()
    {
        if (GameManager.instance.currentEnemy != null)
        {
            CheckStatDifferences();
            UpdateHealth();
            ShowHideArmor();
        }

        
    }

    /// <summary>
    /// Refreshes colours, the health bar and both pile counters, so the counters match the piles
    /// after any draws or discards made during the turn.
    /// </summary>
    public void MonsterTurnEnd()
    {
        CheckStatDifferences();
        UpdateHealth();

        deckAmount.text = GameManager.instance.currentEnemy.enemyDraw.Count.ToString();
        discardAmount.text = GameManager.instance.currentEnemy.enemyDiscard.Count.ToString();
    }

    /// <summary>
    /// First caps health at max and sets the bar fill. At 1 or more health, it applies the
    /// modifiers to the stats, updates colours and shield, and returns false. At 0 or below, the
    /// counter, bar and text all show 0 and it returns true. Having no current enemy also counts as
    /// dead.
    /// </summary>
    public bool MonsterIsDead()
    {
        UpdateHealth();
        if (GameManager.instance.currentEnemy != null)
        {
            if (GameManager.instance.currentEnemy.enemyHealth >= 1)
            {
                currentHealth.GetComponent<SlideNumber>().SetNumber(GameManager.instance.currentEnemy.enemyHealth);
                UpdateStats();
                CheckStatDifferences();
                ShowHideArmor();
                return false;
            }
            else
            {
                currentHealth.GetComponent<SlideNumber>().SetNumber(0);
                healthBar.fillAmount = 0;
                currentHealth.text = "0";
                return true;
            }
        }
        else
        {
            return true;
        }
        
    }

    /// <summary>
    /// The shield is shown only at 1 or more armor. A zero or negative value is stored back as 0,
    /// so the record never keeps negative armor after this call.
    /// </summary>
    void ShowHideArmor()
    {
        if (GameManager.instance.currentEnemy.enemyArmor >= 1)
        {
            shieldObject.SetActive(true);

            shieldAmount.text = GameManager.instance.currentEnemy.enemyArmor.ToString();
            shieldAmount.GetComponent<SlideNumber>().SetNumber(GameManager.instance.currentEnemy.enemyArmor);
        }
        else
        {
            GameManager.instance.currentEnemy.enemyArmor = 0;
            shieldAmount.GetComponent<SlideNumber>().SetNumber(0);
            shieldObject.SetActive(false);
        }
    }

    /// <summary>
    /// Caps health only from above, leaving low values to MonsterIsDead, and sets the bar to health
    /// / max: 21 of 35 gives 0.6. The float casts avoid integer division, which would give 0 for
    /// any health below max.
    /// </summary>
    void UpdateHealth()
    {
        if (GameManager.instance.currentEnemy != null)
        {
            //check health
            if (GameManager.instance.currentEnemy.enemyHealth >= GameManager.instance.currentEnemy.maxEnemyHealth)
            {
                GameManager.instance.currentEnemy.enemyHealth = GameManager.instance.currentEnemy.maxEnemyHealth;
            }

            healthBar.fillAmount = (float)GameManager.instance.currentEnemy.enemyHealth / (float)GameManager.instance.currentEnemy.maxEnemyHealth;
        }
    }

    /// <summary>
    /// Copies each modifier that differs into its real stat, floors the stat at 0 and rewrites only
    /// that stat's label. The modifier itself is not clamped, so a modifier of -2 leaves the stat
    /// at 0 while the modifier stays -2.
    /// </summary>
    void UpdateStats()
    {
        if (GameManager.instance.currentEnemy.enemyExpertiseModifier != GameManager.instance.currentEnemy.enemyExpertise)
        {
            GameManager.instance.currentEnemy.enemyExpertise = GameManager.instance.currentEnemy.enemyExpertiseModifier;
            if (GameManager.instance.currentEnemy.enemyExpertise < 0)
            {
                GameManager.instance.currentEnemy.enemyExpertise = 0;
            }
            monsterExpertise.text = GameManager.instance.currentEnemy.enemyExpertise.ToString();
        }

        if (GameManager.instance.currentEnemy.enemyPowerModifier != GameManager.instance.currentEnemy.enemyPower)
        {
            GameManager.instance.currentEnemy.enemyPower = GameManager.instance.currentEnemy.enemyPowerModifier;
            if (GameManager.instance.currentEnemy.enemyPower < 0)
            {
                GameManager.instance.currentEnemy.enemyPower = 0;
            }
            monsterStrength.text = GameManager.instance.currentEnemy.enemyPower.ToString();
        }

        if (GameManager.instance.currentEnemy.enemyArcanaModifier != GameManager.instance.currentEnemy.enemyArcana)
        {
            GameManager.instance.currentEnemy.enemyArcana = GameManager.instance.currentEnemy.enemyArcanaModifier;
            if (GameManager.instance.currentEnemy.enemyArcana < 0)
            {
                GameManager.instance.currentEnemy.enemyArcana = 0;
            }
            monsterArcana.text = GameManager.instance.currentEnemy.enemyArcana.ToString();
        }
    }

    /// <summary>
    /// Colours each stat against the value recorded in BuildMonsterCard: grey when equal, green
    /// when higher, red when lower. Power 5 against an initial 4 shows green.
    /// </summary>
    void CheckStatDifferences()
    {
        if (GameManager.instance.currentEnemy.enemyPower == initialPower)
        {
            monsterStrength.color = Color.grey;
        }
        else if (GameManager.instance.currentEnemy.enemyPower > initialPower)
        {
            monsterStrength.color = new Color32(0, 153, 00, 255);
        }
        else
        {
            monsterStrength.color = new Color32(204, 0, 0, 255);
        }

        if (GameManager.instance.currentEnemy.enemyArcana == initialArcana)
        {
            monsterArcana.color = Color.grey;
        }
        else if (GameManager.instance.currentEnemy.enemyArcana > initialArcana)
        {
            monsterArcana.color = new Color32(0, 153, 00, 255);
        }
        else
        {
            monsterArcana.color = new Color32(204, 0, 0, 255);
        }

        if (GameManager.instance.currentEnemy.enemyExpertise == initialExpertise)
        {
            monsterExpertise.color = Color.grey;
        }
        else if (GameManager.instance.currentEnemy.enemyExpertise > initialExpertise)
        {
            monsterExpertise.color = new Color32(0, 153, 00, 255);
        }
        else
        {
            monsterExpertise.color = new Color32(204, 0, 0, 255);
        }
    }

    public void SetEffects()
    {
    }
}
