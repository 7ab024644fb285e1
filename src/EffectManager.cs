/*
 * Applies status effects to the current enemy or to the player. SetEffect matches the type string,
 * uses playerPlayed to pick which fighter is targeted, and adds amount to that fighter's counter.
 * It then logs the gain to FightManager's fight log and finally raises updateEffect. The counters
 * live on PlayerManager.instance.playerStats and GameManager.instance.currentEnemy, and the
 * per-effect manager scripts share them. A counter at zero is taken to mean the effect is not yet
 * on screen, so only the first stack calls ShowEffect. ShowEffect spawns the effect's box under
 * that side's status area and tells its IstatusEffect which side it tracks.
 */
using UnityEngine;

/// <summary>
/// This is used to manage what effects are added to the enemy or the player
/// </summary>
public class EffectManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake by the first EffectManager to wake; any call made through it before that Awake
    /// has run finds it null.
    /// </summary>
    public static EffectManager instance;
    /// <summary>
    /// Effect-box prefabs, one per effect. ShowEffect instantiates them, so each must carry a
    /// component implementing IstatusEffect, whose SetEffect(bool) receives the side.
    /// </summary>
    public GameObject poisonObj;
    public GameObject exposeObj;
    public GameObject burnObj;
    public GameObject frostObj;
    public GameObject stunObj;
    public GameObject fortifyObj;
    public GameObject weakenObj;
    public GameObject strengthenObj;
    public GameObject bolsterObj;
    public GameObject criticalObj;
    public GameObject bleedObj;
    public GameObject evasionObj;
    public GameObject leechObj;
    public GameObject shockObj;
    /// <summary>
    /// Prefab that the deflect branch spawns for either side. Renaming the field would drop the
    /// reference the inspector has serialized under this name.
    /// </summary>
    public GameObject delfectObj;//Typo
    public GameObject regenObj;
    public GameObject charmedObj;
    public GameObject reinforceObj;
    /// <summary>
    /// Event raised at the end of every SetEffect call.
    /// </summary>
    public GameEvent updateEffect;

    /// <summary>
    /// Keeps the first instance. A later EffectManager destroys its whole GameObject, together with
    /// anything else on that object, and Unity carries out that Destroy at the end of the frame.
    /// </summary>
    private void Awake()
    {
        if(instance == null)
        {
            instance = this;
        }else if(instance != this)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>The form some cards call, naming the second argument callNow; it means playerPlayed.</summary>
    public void SetEffect(string type, bool callNow, int amount, bool namedCall = false) => SetEffect(type, callNow, amount);

    /// <summary>
    /// Used to set an effect to the enemy or the player
    /// </summary>
    /// <param name="type">the effect type</param>
    /// <param name="playerPlayed">was this played by the player?</param>
    /// <param name="amount">how much should be given</param>
    public void SetEffect(string type, bool playerPlayed, int amount)
    {
        // Each type is compared exactly and case-sensitively in a chain of separate ifs. The
        // strings are distinct, so at most one branch runs. An unknown type changes no counter but
        // still reaches the updateEffect raise at the end.
        if (type == "poison")
        {
            // Debuffs land on the opponent: a player-played card poisons currentEnemy, and an
            // enemy-played one poisons the player.
            if (playerPlayed)
            {
                // Only the first stack spawns a box. For example, poison 0 plus 3 gives 3 and a
                // new box; a later 2 gives 5 and spawns nothing.
                if (GameManager.instance.currentEnemy.poisonAmount == 0)
                {
                    // The counter is set before ShowEffect. A box that reads it on creation, as
                    // the shown manager scripts do through SetEffect and UpdateEffect, therefore
                    // sees the new value.
                    GameManager.instance.currentEnemy.poisonAmount += amount;
                    // False places the box in the enemy status area.
                    ShowEffect(poisonObj, false);
                }
                else
                {
                    GameManager.instance.currentEnemy.poisonAmount += amount;
                }
                // The message uses amount as passed, so it reports the stack that was added, not
                // the new total.
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains " + amount + " poison");
            }
            else
            {
                // The enemy-played path mirrors the one above on playerStats, with a second-person
                // log line.
                if (PlayerManager.instance.playerStats.poisonAmount == 0)
                {
                    PlayerManager.instance.playerStats.poisonAmount += amount;
                    ShowEffect(poisonObj, true);
                }
                else
                {
                    PlayerManager.instance.playerStats.poisonAmount += amount;
                }
                FightManager.instance.fightLog.Add("You gain " + amount + " poison");
            }
        }
        // Burn follows poison's pattern: it goes on the opponent, and only the first stack spawns
        // a box.
        if (type == "burn")
        {
            if (playerPlayed)
            {
                if (GameManager.instance.currentEnemy.burnAmount == 0)
                {
                    GameManager.instance.currentEnemy.burnAmount += amount;
                    ShowEffect(burnObj, false);
                }
                else
                {
                    GameManager.instance.currentEnemy.burnAmount += amount;
                }
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains " + amount + " burn");
            }
            else
            {
                if (PlayerManager.instance.playerStats.burnAmount == 0)
                {
                    PlayerManager.instance.playerStats.burnAmount += amount;
                    ShowEffect(burnObj, true);
                }
                else
                {
                    PlayerManager.instance.playerStats.burnAmount += amount;
                }
                FightManager.instance.fightLog.Add("You gain " + amount + " burn");
            }
        }
        // Expose goes on the opponent. ExposeManager later passes this counter to Damager as extra
        // damage each time the exposed side is attacked.
        if (type == "expose")
        {
            if (playerPlayed)
            {
                if (GameManager.instance.currentEnemy.exposeAmount == 0)
                {
                    GameManager.instance.currentEnemy.exposeAmount += amount;
                    ShowEffect(exposeObj, false);
                }
                else
                {
                    GameManager.instance.currentEnemy.exposeAmount += amount;
                }
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains " + amount + " expose");
            }
            else
            {
                if (PlayerManager.instance.playerStats.exposeAmount == 0)
                {
                    PlayerManager.instance.playerStats.exposeAmount += amount;
                    ShowEffect(exposeObj, true);
                }
                else
                {
                    PlayerManager.instance.playerStats.exposeAmount += amount;
                }
                FightManager.instance.fightLog.Add("You gain " + amount + " expose");
            }
        }
        // Frost goes on the opponent. FrostManager makes the frosted side take frostAmount damage
        // whenever it plays an attack.
        if(type == "frost")
        {
            if (playerPlayed)
            {
                if (GameManager.instance.currentEnemy.frostAmount == 0)
                {
                    GameManager.instance.currentEnemy.frostAmount += amount;
                    ShowEffect(frostObj, false);
                }
                else
                {
                    GameManager.instance.currentEnemy.frostAmount += amount;
                }
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains " + amount + " frost");
            }
            else
            {
                if (PlayerManager.instance.playerStats.frostAmount == 0)
                {
                    PlayerManager.instance.playerStats.frostAmount += amount;
                    ShowEffect(frostObj, true);
                }
                else
                {
                    PlayerManager.instance.playerStats.frostAmount += amount;
                }
                FightManager.instance.fightLog.Add("You gain " + amount + " frost");
            }
        }
        // Stun is a flag, not a counter. Amount is ignored, stunning a target that is already
        // stunned does nothing, and no fight log line is written.
        if(type == "stun")
        {
            if (playerPlayed)
            {
                if (!GameManager.instance.currentEnemy.isStunned)
                {
                    GameManager.instance.currentEnemy.isStunned = true;
                    ShowEffect(stunObj, false);
                }
            }
            else
            {
                if (!PlayerManager.instance.playerStats.isStunned)
                {
                    PlayerManager.instance.playerStats.isStunned = true;
                    ShowEffect(stunObj, true);
                }
            }
        }
        // Fortify is a self-buff, so the test is negated: an enemy-played card fortifies
        // currentEnemy, and a player-played one fortifies the player.
        if(type == "fortify")
        {
            if (!playerPlayed)
            {
                if (GameManager.instance.currentEnemy.fortifyAmount == 0)
                {
                    GameManager.instance.currentEnemy.fortifyAmount += amount;
                    // saveShields is switched on only with the first stack.
                    // FortifyManager.EndEffect turns it off when the count runs out, so stacking
                    // onto an active fortify needs no change to the flag here.
                    GameManager.instance.currentEnemy.saveShields = true;
                    ShowEffect(fortifyObj, false);
                }
                else
                {
                    GameManager.instance.currentEnemy.fortifyAmount += amount;
                }
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains " + amount + " fortify");
            }
            else
            {
                if (PlayerManager.instance.playerStats.fortifyAmount == 0)
                {
                    PlayerManager.instance.playerStats.fortifyAmount += amount;
                    PlayerManager.instance.playerStats.saveShields = true;
                    ShowEffect(fortifyObj, true);
                }
                else
                {
                    PlayerManager.instance.playerStats.fortifyAmount += amount;
                }
                FightManager.instance.fightLog.Add("You gain " + amount + " fortify");
            }
        }
        // Weakness goes on the opponent and is stored in weakenedAmount.
        if(type == "weaken")
        {
            if (playerPlayed)
            {
                if (GameManager.instance.currentEnemy.weakenedAmount == 0)
                {
                    GameManager.instance.currentEnemy.weakenedAmount += amount;
                    ShowEffect(weakenObj, false);
                }
                else
                {
                    GameManager.instance.currentEnemy.weakenedAmount += amount;
                }
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains " + amount + " weakness");
            }
            else
            {
                if (PlayerManager.instance.playerStats.weakenedAmount == 0)
                {
                    PlayerManager.instance.playerStats.weakenedAmount += amount;
                    ShowEffect(weakenObj, true);
                }
                else
                {
                    PlayerManager.instance.playerStats.weakenedAmount += amount;
                }
                FightManager.instance.fightLog.Add("You gain " + amount + " weakness");
            }
        }
        // Strengthen is a self-buff. playerPlayed routes it to playerStats, the reverse of the
        // debuff branches above.
        if(type == "strengthen")
        {
            if (playerPlayed)
            {
                if (PlayerManager.instance.playerStats.strengthenAmount == 0)
                {
                    PlayerManager.instance.playerStats.strengthenAmount += amount;
                    ShowEffect(strengthenObj, true);
                }
                else
                {
                    PlayerManager.instance.playerStats.strengthenAmount += amount;
                }
                FightManager.instance.fightLog.Add("You gain " + amount + " strengthen");
            }
            else
            {
                // With playerPlayed false, the enemy strengthens itself.
                if(GameManager.instance.currentEnemy.strengthenAmount == 0)
                {
                    GameManager.instance.currentEnemy.strengthenAmount += amount;
                    ShowEffect(strengthenObj, false);
                }
                else
                {
                    GameManager.instance.currentEnemy.strengthenAmount += amount;
                }
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains " + amount + " strengthen");
            }
        }
        // Bolster is a self-buff written with the negated test, so the enemy-played case comes
        // first.
        if(type == "bolster")
        {
            if (!playerPlayed)
            {
                if (GameManager.instance.currentEnemy.bolsterAmount == 0)
                {
                    GameManager.instance.currentEnemy.bolsterAmount += amount;
                    ShowEffect(bolsterObj, false);
                }
                else
                {
                    GameManager.instance.currentEnemy.bolsterAmount += amount;
                }
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains " + amount + " bolster");
            }
            else
            {
                if(PlayerManager.instance.playerStats.bolsterAmount == 0)
                {
                    PlayerManager.instance.playerStats.bolsterAmount += amount;
                    ShowEffect(bolsterObj, true);
                }
                else
                {
                    PlayerManager.instance.playerStats.bolsterAmount += amount;
                }
                FightManager.instance.fightLog.Add("You gain " + amount + " bolster");
            }
        }
        // Critical chance is capped at 50 after every addition. For example, 40 plus 20 gives 60,
        // which is cut to 50; once the chance sits at 50, further gains change nothing.
        if(type == "critical")
        {
            if (playerPlayed)
            {
                if(PlayerManager.instance.playerStats.criticalChance == 0)
                {
                    PlayerManager.instance.playerStats.criticalChance += amount;
                    if(PlayerManager.instance.playerStats.criticalChance > 50)
                    {
                        PlayerManager.instance.playerStats.criticalChance = 50;
                    }
                    ShowEffect(criticalObj, true);
                }
                else
                {
                    PlayerManager.instance.playerStats.criticalChance += amount;
                    if (PlayerManager.instance.playerStats.criticalChance > 50)
                    {
                        PlayerManager.instance.playerStats.criticalChance = 50;
                    }
                }
                FightManager.instance.fightLog.Add("You gain " + amount + " critical");
            }
            else
            {
                // The enemy's chance uses the same 50 cap.
                if(GameManager.instance.currentEnemy.criticalChance == 0)
                {
                    GameManager.instance.currentEnemy.criticalChance += amount;
                    if(GameManager.instance.currentEnemy.criticalChance > 50)
                    {
                        GameManager.instance.currentEnemy.criticalChance = 50;
                    }
                    ShowEffect(criticalObj, false);
                }
                else
                {
                    GameManager.instance.currentEnemy.criticalChance += amount;
                    if(GameManager.instance.currentEnemy.criticalChance > 50)
                    {
                        GameManager.instance.currentEnemy.criticalChance = 50;
                    }
                }
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains " + amount + " critical");
            }
        }
        if(type == "bleed")
        {
            if (playerPlayed)
            {
                if(GameManager.instance.currentEnemy.bleedAmount == 0)
                {
                    GameManager.instance.currentEnemy.bleedAmount += amount;
                    ShowEffect(bleedObj, false);
                }
                else
                {
                    GameManager.instance.currentEnemy.bleedAmount += amount;
                }
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains "+amount+ " bleed");
            }
            else
            {
                if(PlayerManager.instance.playerStats.bleedAmount == 0)
                {
                    PlayerManager.instance.playerStats.bleedAmount += amount;
                    ShowEffect(bleedObj, true);
                }
                else
                {
                    PlayerManager.instance.playerStats.bleedAmount += amount;
                }
                FightManager.instance.fightLog.Add("You gain " + amount + " bleed");
            }
        }
        // Evasion is a self-buff capped at 75 after every addition. For example, 60 plus 30 gives
        // 90, which is cut to 75. EvasionManager rolls 0 to 99 against this value, so at most 75
        // of every 100 rolls dodge.
        if(type == "evasion")
        {
            if (playerPlayed)
            {
                if (PlayerManager.instance.playerStats.evasionAmount == 0)
                {
                    PlayerManager.instance.playerStats.evasionAmount += amount;
                    if (PlayerManager.instance.playerStats.evasionAmount > 75)
                    {
                        PlayerManager.instance.playerStats.evasionAmount = 75;
                    }
                    // ShowEffect runs after the clamp, and EvasionManager.SetEffect calls
                    // UpdateEffect, so the new box shows the capped percentage. If amount is 0 or
                    // less, that UpdateEffect finds a counter of 0 or less and ends the box at
                    // once.
                    ShowEffect(evasionObj, true);
                }
                else
                {
                    PlayerManager.instance.playerStats.evasionAmount += amount;
                    if (PlayerManager.instance.playerStats.evasionAmount > 75)
                    {
                        PlayerManager.instance.playerStats.evasionAmount = 75;
                    }
                }
                FightManager.instance.fightLog.Add("You gain " + amount + " evasion");
            }
            else
            {
                // Enemy evasion has the same 75 cap and is read by
                // EvasionManager.PlayerPlayedCard.
                if (GameManager.instance.currentEnemy.evasionAmount == 0)
                {
                    GameManager.instance.currentEnemy.evasionAmount += amount;
                    if (GameManager.instance.currentEnemy.evasionAmount > 75)
                    {
                        GameManager.instance.currentEnemy.evasionAmount = 75;
                    }
                    ShowEffect(evasionObj, false);
                }
                else
                {
                    GameManager.instance.currentEnemy.evasionAmount += amount;
                    if (GameManager.instance.currentEnemy.evasionAmount > 75)
                    {
                        GameManager.instance.currentEnemy.evasionAmount = 75;
                    }
                }
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains " + amount + " evasion");
            }
        }
        // Leech is a self-buff. LeechManager heals its holder by leechAmount on each attack that
        // holder plays.
        if(type == "leech")
        {
            if (playerPlayed)
            {
                if (PlayerManager.instance.playerStats.leechAmount == 0)
                {
                    PlayerManager.instance.playerStats.leechAmount += amount;
                    ShowEffect(leechObj, true);
                }
                else
                {
                    PlayerManager.instance.playerStats.leechAmount += amount;
                }
                FightManager.instance.fightLog.Add("You gain " + amount + " leech");
            }
            else
            {
                if(GameManager.instance.currentEnemy.leechAmount == 0)
                {
                    GameManager.instance.currentEnemy.leechAmount += amount;
                    ShowEffect(leechObj, false);
                }
                else
                {
                    GameManager.instance.currentEnemy.leechAmount += amount;
                }
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains " + amount + " leech");
            }
        }
        // Shock is a debuff written with the negated test: an enemy-played card shocks the player,
        // and a player-played one shocks currentEnemy.
        if(type == "shock")
        {
            if (!playerPlayed)
            {
                if (PlayerManager.instance.playerStats.shockAmount == 0)
                {
                    PlayerManager.instance.playerStats.shockAmount += amount;
                    ShowEffect(shockObj, true);
                }
                else
                {
                    PlayerManager.instance.playerStats.shockAmount += amount;
                }
                FightManager.instance.fightLog.Add("You gain " + amount + " shock");
            }
            else
            {
                if (GameManager.instance.currentEnemy.shockAmount == 0)
                {
                    GameManager.instance.currentEnemy.shockAmount += amount;
                    ShowEffect(shockObj, false);
                }
                else
                {
                    GameManager.instance.currentEnemy.shockAmount += amount;
                }
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains " + amount + " shock");
            }
        }
        // Deflect is a self-buff with the negated test, and both sides spawn the delfectObj
        // prefab.
        if (type == "deflect")
        {
            if (!playerPlayed)
            {
                if (GameManager.instance.currentEnemy.deflectAmount == 0)
                {
                    GameManager.instance.currentEnemy.deflectAmount += amount;
                    ShowEffect(delfectObj, false);
                }
                else
                {
                    GameManager.instance.currentEnemy.deflectAmount += amount;
                }
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains " + amount + " deflect");
            }
            else
            {
                if (PlayerManager.instance.playerStats.deflectAmount == 0)
                {
                    PlayerManager.instance.playerStats.deflectAmount += amount;
                    ShowEffect(delfectObj, true);
                }
                else
                {
                    PlayerManager.instance.playerStats.deflectAmount += amount;
                }
                FightManager.instance.fightLog.Add("You gain " + amount + " deflect");
            }
        }
        // Regen is a self-buff, routed to the player when playerPlayed is true and otherwise to
        // currentEnemy.
        if (type == "regen")
        {
            if (playerPlayed)
            {
                if (PlayerManager.instance.playerStats.regenAmount == 0)
                {
                    PlayerManager.instance.playerStats.regenAmount += amount;
                    ShowEffect(regenObj, true);
                }
                else
                {
                    PlayerManager.instance.playerStats.regenAmount += amount;
                }
                FightManager.instance.fightLog.Add("You gain " + amount + " regen");
            }
            else
            {
                if (GameManager.instance.currentEnemy.regenAmount == 0)
                {
                    GameManager.instance.currentEnemy.regenAmount += amount;
                    ShowEffect(regenObj, false);
                }
                else
                {
                    GameManager.instance.currentEnemy.regenAmount += amount;
                }
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains " + amount + " regen");
            }
        }
        // Charmed ignores playerPlayed. It always adds to playerStats.charmedEffect, shows its box
        // on the player side and writes no fight log line.
        if(type == "charmed")
        {
            if (PlayerManager.instance.playerStats.charmedEffect == 0)
            {
                PlayerManager.instance.playerStats.charmedEffect += amount;
                ShowEffect(charmedObj, true);
            }
            else
            {
                PlayerManager.instance.playerStats.charmedEffect += amount;
            }
        }
        // Reinforce is a self-buff with the negated test, enemy-played case first.
        if(type == "reinforce")
        {
            if(!playerPlayed)
            {
                if(GameManager.instance.currentEnemy.reinforceAmount == 0)
                {
                    GameManager.instance.currentEnemy.reinforceAmount += amount;
                    ShowEffect(reinforceObj,false);
                }
                else
                {
                    GameManager.instance.currentEnemy.reinforceAmount += amount;
                }
                FightManager.instance.fightLog.Add(GameManager.instance.currentEnemy.enemyName + " gains " + amount + " reinforce");
            }
            else
            {
                if(PlayerManager.instance.playerStats.reinforceAmount == 0)
                {
                    PlayerManager.instance.playerStats.reinforceAmount += amount;
                    ShowEffect(reinforceObj, true);
                }
                else
                {
                    PlayerManager.instance.playerStats.reinforceAmount += amount;
                }
                FightManager.instance.fightLog.Add("You gain " + amount + " reinforce");
            }
        }
        // Raised after the counters have changed, so anything that refreshes on this event reads
        // totals that already include amount.
        updateEffect.Raise();
    }

    /// <summary>
    /// Spawns an Effect Box for the given effect in the player's or the enemy's status effect area
    /// </summary>
    private void ShowEffect(GameObject obj, bool ToPlayer)
    {
        // ToPlayer picks the parent, either FightManager's playerStatusEffectArea or its
        // enemyStatusEffectArea. Instantiate with a parent Transform makes the box a child of that
        // area.
        if (ToPlayer)
        {
            GameObject temp = Instantiate(obj, FightManager.instance.playerStatusEffectArea);
            // The same bool is passed on to the spawned effect script. The shown managers store it
            // as playerAffected, then read playerStats or currentEnemy accordingly and refresh the
            // box. GetComponent returns null when the prefab has no IstatusEffect component.
            temp.GetComponent<IstatusEffect>().SetEffect(true);
        }
        else
        {
            GameObject temp = Instantiate(obj, FightManager.instance.enemyStatusEffectArea);
            temp.GetComponent<IstatusEffect>().SetEffect(false);
        }
    }
}
