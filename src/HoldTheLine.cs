/*
 * A defense card that grants power-scaled armor and then adds fortify 1 through the effect
 * manager. The amount is recomputed before both the description and the play.
 */
using UnityEngine;
using GameAnalyticsSDK;
using UnityEngine.SceneManagement;


public class HoldTheLine : MonoBehaviour, IplayableCard
{
    private int amount;
    
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Gain " + amount.ToString() + " defense;\n<b>Fortify</b> 1";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(amount);
        EffectManager.instance.SetEffect("fortify", true, 1);
        RemoveEffect();
        
    }

    public int GetTotal()
    {
        // Power 3 gives (3 + 10) * 2 = 26.
        amount = (PlayerManager.instance.playerStats.playerPower + 10) * 2;
        return amount;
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
