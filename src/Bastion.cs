/*
 * Card that grants the player armor equal to arcana × power + 45, sets a "reinforce" effect with
 * that same amount, then removes itself.
 */
using UnityEngine;


public class Bastion : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        GetTotal();

        string defenseDescription = LocalMan.instance.ToTranslate("Reinforce", false, 25);
        string consumedDescription = LocalMan.instance.ToTranslate("Consumed", false, 0);


        // The total is appended after the translated text; with arcana 2 and power 3 it reads 2 ×
        // 3 + 45 = 51.
        string description = defenseDescription + " " + totalValue.ToString() + ";\n" + consumedDescription;
        return description;

    }



    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        GetTotal();

        Damager.PlayerArmor(totalValue);

        // Runs after the armor is applied and gets the same total, so both steps use one GetTotal
        // result.
        EffectManager.instance.SetEffect("reinforce", true, totalValue);

        thisCard = FightManager.instance.playedCard;
        RemoveEffect();


    }

    public int GetTotal() /*Get Card total*/
    {
        totalValue = (PlayerManager.instance.playerStats.playerArcana * PlayerManager.instance.playerStats.playerPower) + 45;
        return totalValue;
    }

    public int MonsterTotal() /*Get Card total*/
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
