/*
 * Enemy card that inspects the top card of the player's draw pile and acts according to its
 * rarity. It attacks, adds armor or heals, and the highest rarity does all three. With an empty
 * draw pile it deals the full gameStatHexLost as damage. The card object is destroyed afterwards.
 */
using UnityEngine;

public class Mindflay : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    CardScriptableObject playerCard;

    public string GetCardDescription(bool player)
    {
        string description = "<b>Destroy</b> top card of player deck and either Attack, Defend or Heal depending on rarity";
        return description;
    }

    public void UseCard(bool player)
    {
        if (PlayerManager.instance.playerStats.playerDraw.Count > 0)
        {
            playerCard = PlayerManager.instance.playerStats.playerDraw[0];
            
            // The rarity is compared by name, so any value other than Common, Uncommon or Rare
            // takes the last branch.
            string cardRarity = playerCard.cardRarity.ToString();

            if(cardRarity == "Common")
            {
                // Common deals the stat minus 20, clamped at 0: a stat of 30 deals 10.
                Damager.PlayerDamage(Mathf.Max(0, PlayerManager.instance.playerStats.gameStatHexLost - 20));
            }
            else if (cardRarity == "Uncommon")
            {
                Damager.EnemyArmor(PlayerManager.instance.playerStats.gameStatHexLost);
            }
            else if(cardRarity == "Rare")
            {
                // The heal adds straight to enemyHealth rather than going through Damager.
                GameManager.instance.currentEnemy.enemyHealth += PlayerManager.instance.playerStats.gameStatHexLost;
            }
            else
            {
                Damager.PlayerDamage(PlayerManager.instance.playerStats.gameStatHexLost);
                Damager.EnemyArmor(PlayerManager.instance.playerStats.gameStatHexLost);
                GameManager.instance.currentEnemy.enemyHealth += PlayerManager.instance.playerStats.gameStatHexLost;
            }
        }
        else
        {
            Damager.PlayerDamage(PlayerManager.instance.playerStats.gameStatHexLost);
        }

        Destroy(gameObject);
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
}
