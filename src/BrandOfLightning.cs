using UnityEngine;

public class BrandOfLightning : MonoBehaviour, IplayableCard
{

    public GameEvent updateEvent;//update effect totals

    public CardScriptableObject thisCard { set; get; }

    public string GetCardDescription(bool player)
    {

        GetTotal(); //this is for debugging the addCards 


        string newDesc = "<b>Cleanse</b> all shock and Fully <b>Heal</b>;\n<b>Shock</b> 5;\n<b>Stun</b>;\n<b>Destroyed</b> after use";

        return newDesc;

    }

    /// <summary>
    /// Cleanse all shock; Hit enemy with 5 shock; Stun
    /// </summary>
    public void UseCard(bool player)
    {


        Damager.PlayerHeal(PlayerManager.instance.playerStats.maxHealth);
        PlayerManager.instance.playerStats.shockAmount = 0;
        // Raised after shock is cleared so the effect displays refresh.
        updateEvent.Raise();
        // Stun is applied before shock.
        EffectManager.instance.SetEffect("stun", true, 1);
        EffectManager.instance.SetEffect("shock", true, 5);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal() //not used
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
