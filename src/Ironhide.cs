/*
 * An enemy defense card that grants armor based on enemy power and adds 0.1 to the enemy's damage
 * mitigation. It then stays in play: UseCard moves its own object into the enemy status effect
 * area and turns its EffectBox into a permanent label. EndOfPlayerTurn takes the 0.1 back off and
 * destroys the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ironhide : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Gain " + totalValue.ToString() + " defense;\n"
            + "Reduce damage by 10% next turn";
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        thisCard = FightManager.instance.playedCard;

        Damager.EnemyArmor(totalValue);

        // The change is additive, so two Ironhides in play stack to 0.2 until each one's
        // EndOfPlayerTurn removes its own share.
        GameManager.instance.currentEnemy.damageMitigation += 0.1f;

        transform.SetParent(FightManager.instance.enemyStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = "Reduce damage by 10% next turn";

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
        // With enemyPower 2: 2 * 5 + 14 = 24 armor.
        totalValue = GameManager.instance.currentEnemy.enemyPower * 5 + 14;

        return totalValue;
    }

    public void EndOfPlayerTurn()
    {
        GameManager.instance.currentEnemy.damageMitigation -= 0.1f;
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
