/*
 * Enemy card that doubles the player's poison, then sits for one round in the player status area.
 * Through KeepPoison, it puts the doubled amount back if poison has dropped to zero.
 */
using UnityEngine;

public class CoursingBlight : MonoBehaviour, IplayableCard
{
    public int poison;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Double player <b>poison</b>;\nPoison can not be removed next turn";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        thisCard = FightManager.instance.playedCard;
        // Adding the amount to itself doubles it: 6 poison becomes 12, and 0 stays 0.
        PlayerManager.instance.playerStats.poisonAmount += PlayerManager.instance.playerStats.poisonAmount;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = "Poison can not be removed";
        gameObject.GetComponent<EffectBox>().rounds = 1;

        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();

        // Read after doubling, so KeepPoison restores the doubled figure.
        poison = PlayerManager.instance.playerStats.poisonAmount;
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void KeepPoison()
    {
        // Only an emptied poison stack is refilled; a partly reduced one is left as it is.
        if(PlayerManager.instance.playerStats.poisonAmount == 0)
        {
            EffectManager.instance.SetEffect("poison", false, poison);
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
