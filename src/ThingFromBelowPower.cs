/*
 * Enemy power that, at each enemy turn start, moves one random status effect from the enemy to the
 * player and one from the player to the enemy. SetPower must run first, because it stores the
 * power data and builds its display box in the enemy power area. EnemyTurnStart rebuilds two lists
 * of nonzero effect names, one per side, and acts only when both lists have entries. For each
 * chosen effect, the amount goes to EffectManager and the source field is set to zero. When
 * useLevelTwoBoss is set, all seven enemy debuffs are also cleared after the swap.
 */
using DALSATIX.Tooltips;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;

public class ThingFromBelowPower : MonoBehaviour, Ipower
{
    /// <summary>
    /// Prefab that SetPower clones for the power's display.
    /// </summary>
    public GameObject effectBox;
    public GameEvent updateEvent;
    /// <summary>
    /// The cloned box, kept after SetPower.
    /// </summary>
    GameObject box;
    public PowerScriptableObject thisPower;
    /// <summary>
    /// Names of enemy effects with nonzero amounts, rebuilt on every EnemyTurnStart; it is scratch
    /// state and is not carried between turns.
    /// </summary>
    public List<string> effects;
    /// <summary>
    /// Same as above, filled from playerStats.
    /// </summary>
    public List<string> playerEffects;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        // GameObject.Find returns only active objects, so an active object named EnemyPowerArea
        // must exist when this runs, or reading transform throws.
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform) as GameObject;
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        // Instantiate appends "(Clone)" to the copy's name, so copying the prefab's name keeps the
        // box's name equal to the prefab's.
        box.name = effectBox.name;
    }

    public void UpdatePower()
    {
    }

    public void EnemyTurnStart()
    {
        // Both lists are cleared first so that names from the previous turn cannot be picked
        // again.
        effects.Clear();
        playerEffects.Clear();

        // The first seven checks cover debuff fields and the last six cover buff fields; weaken
        // reads weakenedAmount and critical reads criticalChance. Any nonzero value counts,
        // including negatives. Each name added here needs a matching branch below, or picking it
        // transfers nothing.
        if (GameManager.instance.currentEnemy.poisonAmount != 0) { effects.Add("poison"); }
        if (GameManager.instance.currentEnemy.exposeAmount != 0) { effects.Add("expose"); }
        if (GameManager.instance.currentEnemy.burnAmount != 0) { effects.Add("burn"); }
        if (GameManager.instance.currentEnemy.frostAmount != 0) { effects.Add("frost"); }
        if (GameManager.instance.currentEnemy.weakenedAmount != 0) { effects.Add("weaken"); }
        if (GameManager.instance.currentEnemy.bleedAmount != 0) { effects.Add("bleed"); }
        if (GameManager.instance.currentEnemy.shockAmount != 0) { effects.Add("shock"); }

        if (GameManager.instance.currentEnemy.bolsterAmount != 0) { effects.Add("bolster"); }
        if (GameManager.instance.currentEnemy.criticalChance != 0) { effects.Add("critical"); }
        if (GameManager.instance.currentEnemy.evasionAmount != 0) { effects.Add("evasion"); }
        if (GameManager.instance.currentEnemy.fortifyAmount != 0) { effects.Add("fortify"); }
        if (GameManager.instance.currentEnemy.regenAmount != 0) { effects.Add("regen"); }
        if (GameManager.instance.currentEnemy.strengthenAmount != 0) { effects.Add("strengthen"); }

        if (PlayerManager.instance.playerStats.poisonAmount != 0) { playerEffects.Add("poison"); }
        if (PlayerManager.instance.playerStats.exposeAmount != 0) { playerEffects.Add("expose"); }
        if (PlayerManager.instance.playerStats.burnAmount != 0) { playerEffects.Add("burn"); }
        if (PlayerManager.instance.playerStats.frostAmount != 0) { playerEffects.Add("frost"); }
        if (PlayerManager.instance.playerStats.weakenedAmount != 0) { playerEffects.Add("weaken"); }
        if (PlayerManager.instance.playerStats.bleedAmount != 0) { playerEffects.Add("bleed"); }
        if (PlayerManager.instance.playerStats.shockAmount != 0) { playerEffects.Add("shock"); }

        if (PlayerManager.instance.playerStats.bolsterAmount != 0) { playerEffects.Add("bolster"); }
        if (PlayerManager.instance.playerStats.criticalChance != 0) { playerEffects.Add("critical"); }
        if (PlayerManager.instance.playerStats.evasionAmount != 0) { playerEffects.Add("evasion"); }
        if (PlayerManager.instance.playerStats.fortifyAmount != 0) { playerEffects.Add("fortify"); }
        if (PlayerManager.instance.playerStats.regenAmount != 0) { playerEffects.Add("regen"); }
        if (PlayerManager.instance.playerStats.strengthenAmount != 0) { playerEffects.Add("strengthen"); }

        // If either side has no effects, nothing is swapped and updateEvent is not raised.
        if (effects.Count != 0 && playerEffects.Count !=0)
        {
            // Random.Range excludes the upper bound, so r is always a valid index and each listed
            // effect is equally likely; with three entries, each has a one in three chance.
            int r = UnityEngine.Random.Range(0, effects.Count);

            if(effects[r] == "poison")
            {
                // Enemy debuffs go out with false, the same flag the enemy's cards pass when
                // inflicting bleed or weaken on the player. The amount is read before the field is
                // zeroed.
                EffectManager.instance.SetEffect("poison", false, GameManager.instance.currentEnemy.poisonAmount);
                GameManager.instance.currentEnemy.poisonAmount = 0;
            }
            else if(effects[r] == "expose")
            {
                EffectManager.instance.SetEffect("expose", false, GameManager.instance.currentEnemy.exposeAmount);
                GameManager.instance.currentEnemy.exposeAmount = 0;
            }
            else if(effects[r] == "burn")
            {
                EffectManager.instance.SetEffect("burn", false, GameManager.instance.currentEnemy.burnAmount);
                GameManager.instance.currentEnemy.burnAmount = 0;
            }
            else if(effects[r] == "frost")
            {
                EffectManager.instance.SetEffect("frost", false, GameManager.instance.currentEnemy.frostAmount);
                GameManager.instance.currentEnemy.frostAmount = 0;
            }
            else if (effects[r] == "weaken")
            {
                EffectManager.instance.SetEffect("weaken", false, GameManager.instance.currentEnemy.weakenedAmount);
                GameManager.instance.currentEnemy.weakenedAmount = 0;
            }
            else if (effects[r] == "bleed")
            {
                EffectManager.instance.SetEffect("bleed", false, GameManager.instance.currentEnemy.bleedAmount);
                GameManager.instance.currentEnemy.bleedAmount = 0;
            }
            else if (effects[r] == "shock")
            {
                EffectManager.instance.SetEffect("shock", false, GameManager.instance.currentEnemy.shockAmount);
                GameManager.instance.currentEnemy.shockAmount = 0;

            }
            else if(effects[r] == "bolster")
            {
                // Enemy buffs go out with true, the opposite of the false that the enemy's own
                // cards pass for regen or reinforce.
                EffectManager.instance.SetEffect("bolster", true, GameManager.instance.currentEnemy.bolsterAmount);
                GameManager.instance.currentEnemy.bolsterAmount = 0;
            }
            else if(effects[r] == "critical")
            {
                EffectManager.instance.SetEffect("critical", true, GameManager.instance.currentEnemy.criticalChance);
                GameManager.instance.currentEnemy.criticalChance = 0;
            }
            else if (effects[r] == "evasion")
            {
                EffectManager.instance.SetEffect("evasion", true, GameManager.instance.currentEnemy.evasionAmount);
                GameManager.instance.currentEnemy.evasionAmount = 0;
            }
            else if (effects[r] == "fortify")
            {
                EffectManager.instance.SetEffect("fortify", true, GameManager.instance.currentEnemy.fortifyAmount);
                GameManager.instance.currentEnemy.fortifyAmount = 0;
            }
            else if (effects[r] == "regen")
            {
                EffectManager.instance.SetEffect("regen", true, GameManager.instance.currentEnemy.regenAmount);
                GameManager.instance.currentEnemy.regenAmount = 0;
            }
            else if (effects[r] == "strengthen")
            {
                EffectManager.instance.SetEffect("strengthen", true, GameManager.instance.currentEnemy.strengthenAmount);
                GameManager.instance.currentEnemy.strengthenAmount = 0;
            }

            // Raised after the enemy-side transfer, so listeners refresh before the player side
            // changes.
            updateEvent.Raise();

            // playerEffects was built before the enemy-side transfer, so the choice reflects the
            // state at turn start, while each amount below is read now, after that transfer.
            int q = UnityEngine.Random.Range(0, playerEffects.Count);
            if (playerEffects[q] == "poison")
            {
                // Player debuffs go out with true and player buffs with false, the reverse of the
                // enemy side.
                EffectManager.instance.SetEffect("poison", true, PlayerManager.instance.playerStats.poisonAmount);
                PlayerManager.instance.playerStats.poisonAmount = 0;
            }
            else if (playerEffects[q] == "expose")
            {
                EffectManager.instance.SetEffect("expose", true, PlayerManager.instance.playerStats.exposeAmount);
                PlayerManager.instance.playerStats.exposeAmount = 0;
            }
            else if (playerEffects[q] == "burn")
            {
                EffectManager.instance.SetEffect("burn", true, PlayerManager.instance.playerStats.burnAmount);
                PlayerManager.instance.playerStats.burnAmount = 0;
            }
            else if (playerEffects[q] == "frost")
            {
                EffectManager.instance.SetEffect("frost", true, PlayerManager.instance.playerStats.frostAmount);
                PlayerManager.instance.playerStats.frostAmount = 0;
            }
            else if (playerEffects[q] == "weaken")
            {
                EffectManager.instance.SetEffect("weaken", true, PlayerManager.instance.playerStats.weakenedAmount);
                PlayerManager.instance.playerStats.weakenedAmount = 0;
            }
            else if (playerEffects[q] == "bleed")
            {
                EffectManager.instance.SetEffect("bleed", true, PlayerManager.instance.playerStats.bleedAmount);
                PlayerManager.instance.playerStats.bleedAmount = 0;
            }
            else if (playerEffects[q] == "shock")
            {
                EffectManager.instance.SetEffect("shock", true, PlayerManager.instance.playerStats.shockAmount);
                PlayerManager.instance.playerStats.shockAmount = 0;
            }
            else if (playerEffects[q] == "bolster")
            {
                EffectManager.instance.SetEffect("bolster", false, PlayerManager.instance.playerStats.bolsterAmount);
                PlayerManager.instance.playerStats.bolsterAmount = 0;
            }
            else if (playerEffects[q] == "critical")
            {
                EffectManager.instance.SetEffect("critical", false, PlayerManager.instance.playerStats.criticalChance);
                PlayerManager.instance.playerStats.criticalChance = 0;
            }
            else if (playerEffects[q] == "evasion")
            {
                EffectManager.instance.SetEffect("evasion", false, PlayerManager.instance.playerStats.evasionAmount);
                PlayerManager.instance.playerStats.evasionAmount = 0;
            }
            else if (playerEffects[q] == "fortify")
            {
                EffectManager.instance.SetEffect("fortify", false, PlayerManager.instance.playerStats.fortifyAmount);
                PlayerManager.instance.playerStats.fortifyAmount = 0;
            }
            else if (playerEffects[q] == "regen")
            {
                EffectManager.instance.SetEffect("regen", false, PlayerManager.instance.playerStats.regenAmount);
                PlayerManager.instance.playerStats.regenAmount = 0;
            }
            else if (playerEffects[q] == "strengthen")
            {
                EffectManager.instance.SetEffect("strengthen", false, PlayerManager.instance.playerStats.strengthenAmount);
                PlayerManager.instance.playerStats.strengthenAmount = 0;
            }

            // Only the seven debuff fields are wiped, and enemy buffs remain. Example: the enemy
            // has poison 4 and regen 2, and the player has bleed 3. If regen is picked,
            // SetEffect("regen", true, 2) runs and regen drops to 0. Bleed 3 then moves with true
            // and the player's bleed drops to 0. This block then clears poison 4 as well.
            if (GameManager.instance.useLevelTwoBoss)
            {
                GameManager.instance.currentEnemy.poisonAmount = 0;
                GameManager.instance.currentEnemy.exposeAmount = 0;
                GameManager.instance.currentEnemy.burnAmount = 0;
                GameManager.instance.currentEnemy.frostAmount = 0;
                GameManager.instance.currentEnemy.weakenedAmount = 0;
                GameManager.instance.currentEnemy.bleedAmount = 0;
                GameManager.instance.currentEnemy.shockAmount = 0;
            }


            // This second raise covers the player-side transfer and the wipe.
            updateEvent.Raise();
        }
    }
}
