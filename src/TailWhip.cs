/*
 * An enemy card that damages the player and lowers the player's hand size by 2 for the next turn.
 * After use, the object stays in the player status area as a permanent EffectBox label without a
 * round counter. EndOfPlayerTurn calls RemoveEffect, which restores the hand size once and
 * destroys the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class TailWhip : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    // True while the 2 cards UseCard took are missing, so that they are given back once.
    bool applied;
    int totalValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\n"
            + "Player draws 2 fewer cards next turn";
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // The card data is taken from the FightManager's played card at the moment of use,
        // replacing whatever thisCard held before.
        thisCard = FightManager.instance.playedCard;

        Damager.PlayerDamage(totalValue);

        // RemoveEffect gives these 2 cards back; both changes must stay the same size.
        PlayerManager.instance.playerStats.handSize -= 2;
        applied = true;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = "Player draws 2 fewer cards next turn";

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
        // With enemyPower 3: 3 * 4 + 10 = 22 damage.
        totalValue = GameManager.instance.currentEnemy.enemyPower * 4 + 10;
        return totalValue;
    }

    public void EndOfPlayerTurn()
    {
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        if (applied)
        {
            applied = false;
            PlayerManager.instance.playerStats.handSize += 2;
        }
        Destroy(gameObject);
    }
}
