/*
 * Enemy card that stays in the enemy's status area and counts the damage the enemy takes. Once 600
 * total damage is reached, it hits the player for gameStatHexLost and removes itself. UseCard sets
 * the starting health that CheckDamage compares against.
 */
using DALSATIX.Tooltips;
using UnityEngine;

public class UnfetteredAssault : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// Enemy health at the last counted point; it is only ever lowered.
    /// </summary>
    public int CheckHealth;
    /// <summary>
    /// Damage still needed, also shown as the box's round counter.
    /// </summary>
    public int HowMuchMore;
    public int damaged;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string value = "After taking 600 damage deal lost strength damage";
        HowMuchMore = 600;
        return value;
    }

    public void UseCard(bool player)
    {
        HowMuchMore = 600;
        damaged = 0;
        CheckHealth = GameManager.instance.currentEnemy.enemyHealth;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "After taking 600 damage deal lost strength damage";
        gameObject.GetComponent<EffectBox>().rounds = HowMuchMore;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

    public void CheckDamage()
    {
        // Only drops below the stored health count. Healing above it is ignored and the stored
        // value stays. Example: stored 1000 and health 900 give damaged 100 with 500 left; health
        // 300 then gives damaged 700 with -100 left.
        if (GameManager.instance.currentEnemy.enemyHealth < CheckHealth)
        {
            damaged += CheckHealth - GameManager.instance.currentEnemy.enemyHealth;
            HowMuchMore = 600 - damaged;
            gameObject.GetComponent<EffectBox>().effectDescription.text = "After taking " + HowMuchMore.ToString() + " damage, deal lost strength damage";
            gameObject.GetComponent<EffectBox>().rounds = HowMuchMore;
            gameObject.GetComponent<EffectBox>().roundCounter.text = HowMuchMore.ToString();
            gameObject.GetComponent<EffectBox>().UpdateEffect();
            CheckHealth = GameManager.instance.currentEnemy.enemyHealth;
        }

        // Checked with <= so that damage past 600 still fires.
        if (HowMuchMore <= 0)
        {
            Damager.PlayerDamage(PlayerManager.instance.playerStats.gameStatHexLost);
            Destroy(gameObject);
        }
    }
}
