/*
 * Enemy card whose armor, heal and attack scale with the rarity of the top card of the player's
 * draw pile. MonsterTotal refills the draw pile from the discard pile if it is empty. It then
 * reads playerDraw[0] and sets all three amounts. UseCard applies them and then removes that top
 * card. GetCardDescription also calls MonsterTotal, so just building the text can trigger the
 * refill.
 */
using System.Collections.Generic;
using UnityEngine;

public class MindFlayNew : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    CardScriptableObject playerCard;

    int defendAmt;
    int attackAmt;
    int healAmt;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Destroy</b> top card of player deck;\n" +
            "Defend " + defendAmt.ToString() + ";\n" +
            "Heal " + healAmt.ToString() +"; " +
            "Attack " + attackAmt.ToString();

        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.EnemyArmor(defendAmt);
        Damager.EnemyHeal(healAmt);
        Damager.PlayerDamage(attackAmt);

        // The check is needed because the 200 fallback leaves the draw pile empty.
        if (PlayerManager.instance.playerStats.playerDraw.Count != 0)
        {
            // Remove takes the first equal element, which here is index 0 itself.
            PlayerManager.instance.playerStats.playerDraw.Remove(PlayerManager.instance.playerStats.playerDraw[0]);
        }

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        if (PlayerManager.instance.playerStats.playerDraw.Count == 0)
        {
            FightManager.instance.DiscardToDraw();
        }

        // If both piles are empty, fixed amounts of 200 are used.
        if (PlayerManager.instance.playerStats.playerDraw.Count == 0)
        {
            attackAmt = 200;
            defendAmt = 200;
            healAmt = 200;
            return attackAmt;
        }

        int total = PlayerManager.instance.playerStats.gameStatHexLost;
        playerCard = PlayerManager.instance.playerStats.playerDraw[0];

       // The rarity is compared by its name as a string, and anything other than the three names
       // shown uses the highest multipliers.
       string cardRarity = playerCard.cardRarity.ToString();

        // Example with gameStatHexLost 10: Common gives attack 21, defend 10 and heal 10. Uncommon
        // gives 25, 13 and 25. Rare gives 32, 16 and 32. Any other rarity gives 45, 20 and 45.
        if(cardRarity == "Common")
        {
            attackAmt = Mathf.RoundToInt(total * 1.0f) + 11;
            defendAmt = total;
            healAmt = Mathf.RoundToInt(total * 1.0f);
        }
        else if(cardRarity == "Uncommon")
        {
            attackAmt = Mathf.RoundToInt(((total * 0.7f) + 11)* 1.4f);
            defendAmt = Mathf.RoundToInt(total * 1.3f);
            healAmt = Mathf.RoundToInt(((total * 0.7f) + 11) * 1.4f);
        }
        else if (cardRarity == "Rare")
        {
            attackAmt = Mathf.RoundToInt(((total * 0.7f) + 11) * 1.8f);
            defendAmt = Mathf.RoundToInt(total * 1.6f);
            healAmt = Mathf.RoundToInt(((total * 0.7f) + 11) * 1.8f);
        }
        else
        {
            attackAmt = Mathf.RoundToInt(((total * 0.7f) + 11) * 2.5f );
            defendAmt = Mathf.RoundToInt(total * 2);
            healAmt = Mathf.RoundToInt(((total * 0.7f) + 11) * 2.5f);
        }

        return attackAmt;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
