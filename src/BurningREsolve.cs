/*
 * A card that grants armor scaled by arcana, plus the burn on the player and, during a fight, the
 * burn on the current enemy. It then destroys itself.
 */
using UnityEngine;

public class BurningREsolve : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        GetTotal();

        string text = "Gain " + totalValue.ToString() + " defense;" + "\nDefense increased with burn effects ";
        return text;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);

        RemoveEffect();
    }

    public int GetTotal()
    {
        // The enemy's burn is added only when a game is running and an enemy exists, so the
        // description can still be built outside a fight without touching a null enemy.
        if (GameManager.instance.inGame && GameManager.instance.currentEnemy != null)
        {
            // Every term is doubled, burn included. For example, arcana 1, player burn 2 and enemy
            // burn 3 give 2 * (1 + 7 + 2 + 3) = 26 armor.
            totalValue = 2 * (PlayerManager.instance.playerStats.playerArcana + 7 + PlayerManager.instance.playerStats.burnAmount + GameManager.instance.currentEnemy.burnAmount);
        }
        else
        {
            totalValue = 2 * (PlayerManager.instance.playerStats.playerArcana + 7 + PlayerManager.instance.playerStats.burnAmount);
        }
        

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
