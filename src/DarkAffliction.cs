/*
 * Enemy card that deals arcana-scaled damage to the player, lowers the player's three stat
 * modifiers by one and raises the enemy's three by one. The card object then becomes a one-round
 * status box in the player's effect area. EndDarkAffliction gives back the player's three
 * modifiers and destroys the box.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class DarkAffliction : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string temp = "Deal " + totalValue.ToString() + " damage;\n" +
                      "Player loses 1 in all stats for 1 turn;" +
                      " Cultist gains 1 in all stats";

        return temp;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.PlayerDamage(totalValue);
        // Each player decrement here is matched by an increment in EndDarkAffliction, so these
        // three lines and that method must be changed together.
        PlayerManager.instance.playerStats.playerArcanaModifier -= 1;
        PlayerManager.instance.playerStats.playerExpertiseModifier -= 1;
        PlayerManager.instance.playerStats.playerPowerModifier -= 1;
        GameManager.instance.currentEnemy.enemyArcanaModifier += 1;
        GameManager.instance.currentEnemy.enemyExpertiseModifier += 1;
        GameManager.instance.currentEnemy.enemyPowerModifier += 1;
        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text =  "Lose 1 in all stats next turn";

        // The box is set to one round, matching the "next turn" length in its text.
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float bossMaths = 0.6f;
        if (GameManager.instance.inGame == true)
        {
            bossMaths = FightManager.instance.bossLevel;
        }


        // Arcana 2 at the 0.6 default: (18+15)*0.6 = 19.8, which rounds to 20.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyArcana*9)+15)* bossMaths);
        return totalValue;

    }

    public void EndDarkAffliction()
    {
        PlayerManager.instance.playerStats.playerArcanaModifier += 1;
        PlayerManager.instance.playerStats.playerExpertiseModifier += 1;
        PlayerManager.instance.playerStats.playerPowerModifier += 1;
        RemoveEffect();
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
