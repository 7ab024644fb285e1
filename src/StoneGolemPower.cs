/*
 * Enemy power that, at the end of each player turn, removes one randomly chosen status effect from
 * the current enemy by setting its amount to zero, then raises updateEffect. At level two the
 * whole selection runs twice, so up to two different effects are removed. The effects list is
 * scratch space rebuilt on every pass from the seven amount fields, checked in a fixed order.
 */
using System.Collections.Generic;
using UnityEngine;

public class StoneGolemPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;

    public PowerScriptableObject thisPower;
    public GameEvent updateEffect;
    /// <summary>
    /// Holds the names of effects with a non-zero amount during EndOfPlayerTurn; its contents have
    /// no meaning between calls.
    /// </summary>
    public List<string> effects;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        // Instantiate names the copy with a "(Clone)" suffix; this resets it so the box's name
        // matches the prefab's.
        box.name = effectBox.name;
    }
    public void UpdatePower(){ }

    public void EndOfPlayerTurn(){
        // Cleared first so entries left from the previous turn or set in the Inspector are not
        // counted.
        effects.Clear();
        if (GameManager.instance.useLevelTwo)
        {
            // Any non-zero amount counts, negatives included.
            if (GameManager.instance.currentEnemy.poisonAmount != 0){ effects.Add("poison"); }
            if (GameManager.instance.currentEnemy.exposeAmount != 0) { effects.Add("expose"); }
            if (GameManager.instance.currentEnemy.burnAmount != 0) { effects.Add("burn"); }
            if (GameManager.instance.currentEnemy.frostAmount != 0) { effects.Add("frost"); }
            if (GameManager.instance.currentEnemy.weakenedAmount != 0) { effects.Add("weaken"); }
            if (GameManager.instance.currentEnemy.bleedAmount != 0) { effects.Add("bleed"); }
            if (GameManager.instance.currentEnemy.shockAmount != 0) { effects.Add("shock"); }
            
            if(effects.Count != 0){
                // Random.Range with int arguments excludes the upper bound, so rand is a valid
                // index; with poison and burn active the list is [poison, burn] and each has an
                // even chance.
                int rand = Random.Range(0, effects.Count);
                if(effects[rand] == "poison"){
                    GameManager.instance.currentEnemy.poisonAmount = 0;
                }
                else if (effects[rand] == "expose"){
                    GameManager.instance.currentEnemy.exposeAmount = 0;
                }
                else if (effects[rand] == "burn"){
                    GameManager.instance.currentEnemy.burnAmount = 0;
                }
                else if (effects[rand] == "frost"){
                    GameManager.instance.currentEnemy.frostAmount = 0;
                }
                else if (effects[rand] == "weaken"){
                    GameManager.instance.currentEnemy.weakenedAmount = 0;
                }
                else if (effects[rand] == "bleed"){
                    GameManager.instance.currentEnemy.bleedAmount = 0;
                }
                else if (effects[rand] == "shock"){
                    GameManager.instance.currentEnemy.shockAmount = 0;
                }
            }
            // Raised even when nothing was removed. The list is then cleared so the pass below
            // rebuilds it from the amounts as they are now, which means the effect just removed
            // cannot be chosen again.
            updateEffect.Raise();
            effects.Clear();
        }
        // This pass runs at every level; at level one it is the only one.
        if (GameManager.instance.currentEnemy.poisonAmount != 0)
        {
            effects.Add("poison");
        }
        if (GameManager.instance.currentEnemy.exposeAmount != 0)
        {
            effects.Add("expose");
        }
        if (GameManager.instance.currentEnemy.burnAmount != 0)
        {
            effects.Add("burn");
        }
        if (GameManager.instance.currentEnemy.frostAmount != 0)
        {
            effects.Add("frost");
        }
        if (GameManager.instance.currentEnemy.weakenedAmount != 0)
        {
            effects.Add("weaken");
        }
        if (GameManager.instance.currentEnemy.bleedAmount != 0)
        {
            effects.Add("bleed");
        }
        if (GameManager.instance.currentEnemy.shockAmount != 0)
        {
            effects.Add("shock");
        }
        
        // With no active effects nothing is zeroed, but updateEffect is still raised below.
        if (effects.Count != 0)
        {
            int rand = Random.Range(0, effects.Count);
            if (effects[rand] == "poison")
            {
                GameManager.instance.currentEnemy.poisonAmount = 0;
            }
            else if (effects[rand] == "expose")
            {
                GameManager.instance.currentEnemy.exposeAmount = 0;
            }
            else if (effects[rand] == "burn")
            {
                GameManager.instance.currentEnemy.burnAmount = 0;
            }
            else if (effects[rand] == "frost")
            {
                GameManager.instance.currentEnemy.frostAmount = 0;
            }
            else if (effects[rand] == "weaken")
            {
                GameManager.instance.currentEnemy.weakenedAmount = 0;
            }
            else if (effects[rand] == "bleed")
            {
                GameManager.instance.currentEnemy.bleedAmount = 0;
            }
            else if (effects[rand] == "shock")
            {
                GameManager.instance.currentEnemy.shockAmount = 0;
            }
        }
        updateEffect.Raise();
    }
}
