/*
 * Enemy card that grants defense and then, instead of being destroyed, moves itself into the enemy
 * status area as a permanent effect box with its round counter hidden. RunAway, called from
 * outside, ends the fight with no reward. On level two it first damages the player by the enemy's
 * current armor.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class CowardsRetreat : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string s = "Gain " + totalValue.ToString() + " defense;" +
        "\nRun away at the start of next goblin turn";
        return s;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        // Records which card this status effect came from before the object turns into a status
        // box.
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Run away at the start of next goblin turn";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Expertise 3 gives 18 defense.
        totalValue = 15 + GameManager.instance.currentEnemy.enemyExpertise;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

    public void RunAway()
    {
        if (GameManager.instance.useLevelTwo)
        {
          Damager.PlayerDamage(GameManager.instance.currentEnemy.enemyArmor);
        }
        FightManager.instance.StopAllCo();
        // NoReward runs as a coroutine on this component, so it runs only while this object stays
        // alive.
        StartCoroutine(FightManager.instance.NoReward());
    }
}
