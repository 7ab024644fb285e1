/*
 * Enemy card that gives the enemy a flat evasion amount, raises updateEvent so listeners can
 * refresh, and destroys itself.
 */
using TMPro;
using UnityEngine;

public class LightningReflexes : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public GameEvent updateEvent;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {

        MonsterTotal();

        string temp = "<b>Evasion</b> " + totalValue.ToString();

        return temp;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        EffectManager.instance.SetEffect("evasion", false, totalValue);
        // The event is raised after SetEffect, so listeners already see the new evasion.
        updateEvent.Raise();
        Destroy(gameObject);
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


        // No enemy stat is used: 20 at the 0.6 default gives 12, and during a fight it is 20 times
        // bossLevel.
        totalValue = Mathf.RoundToInt(20 * bossMaths);

        return totalValue;



    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }





  
}
