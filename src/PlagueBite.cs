/*
 * Enemy attack that can become a lasting plague on the player. After dealing damage it checks the
 * player's armor. If armor remains, the card is destroyed; if not, it sets the plague boon and
 * moves into the player status area as an always-active box. While it is there, each CheckBite
 * call drains health and EndBite removes the box.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class PlagueBite : MonoBehaviour, IplayableCard
{
    int totalValue;
    public BoonScriptableObject plagueBoon;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string s = "Deal " + totalValue.ToString() + " damage;" +
        "\n<b>Plague</b> player if player defense is removed";
        return s;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);

        // The check runs after PlayerDamage, so it sees the armor left after this hit; any armor
        // that remains cancels the plague.
        if (PlayerManager.instance.playerStats.playerArmor > 0)
        {
            EndBite();
        }
        else
        {
            thisCard = FightManager.instance.playedCard;
            BoonManager.instance.SetBoon(plagueBoon);
            transform.SetParent(FightManager.instance.playerStatusEffectArea);
            if (GameManager.instance.useLevelTwo)
            {
                gameObject.GetComponent<EffectBox>().effectDescription.text
                = "Suffer 6 damage at the start of player turn";
            }
            else
            {
                gameObject.GetComponent<EffectBox>().effectDescription.text
                = "Suffer 3 damage at the start of player turn";
            }
            gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
            gameObject.GetComponent<EffectBox>().UpdateEffect();
            gameObject.GetComponent<EffectBox>().AlwaysActive();
        }
   
    }

    public void CheckBite()
    {
        if (GameManager.instance.useLevelTwo)
        {
            // Health is lowered directly rather than through Damager, by 6 on level two and 3
            // otherwise, matching the description text set in UseCard.
            PlayerManager.instance.playerStats.currentHealth -= 6;
        }
        else
        {
            PlayerManager.instance.playerStats.currentHealth -= 3;
        }
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    public void EndBite()
    {
        Destroy(gameObject);
    }
    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Power 4 gives 16 damage.
        totalValue = GameManager.instance.currentEnemy.enemyPower * 2 + 8;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
