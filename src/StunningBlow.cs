using UnityEngine;

public class StunningBlow : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        GetTotal();


        string dmgText = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string consText = LocalMan.instance.ToTranslate("StunningBlowDesc");

        string newDesc = dmgText + ";\n" + consText;

        return newDesc;

    }

    /// <summary>
    /// Deal damage; Chance to stun enemy
    /// </summary>
    /// <param name="player"></param>
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        // Random.Range with ints excludes 10, so 0 to 4 out of 0 to 9 gives a 50% stun chance.
        int random = Random.Range(0, 10);
        if (random <= 4)
        {
            EffectManager.instance.SetEffect("stun", true, 0);
            RemoveEffect();
        }
        else
        {
            // The no-stun branch also destroys this object.
            RemoveEffect();
        }

    }

    /// <summary>
    /// Total value is 15 times player power
    /// </summary>
    /// <returns></returns>
    public int GetTotal()
    {
        totalValue = 15 * PlayerManager.instance.playerStats.playerPower;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
