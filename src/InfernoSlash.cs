/*
 * An attack card whose damage rises when the current enemy already has burn. GetTotal fills both
 * the base and the burning amount from the same stat sum, so it must run before either is read.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class InfernoSlash : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondValue;
    
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Deal " + totalValue.ToString() + " damage;\nIf enemy has burn deal " + secondValue.ToString() + " damage instead";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();

        // A zero burn amount takes the base damage; any other value uses the larger amount.
        if(GameManager.instance.currentEnemy.burnAmount == 0)
        {
            Damager.EnemyDamage(totalValue);
        }
        else
        {
            Damager.EnemyDamage(secondValue);
        }

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Power 3 and arcana 2 give a sum of 7, so 7*3 = 21 base and 7*5 = 35 against burn.
        totalValue = (PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana + 2) * 3;
        secondValue = (PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana + 2) * 5;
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
