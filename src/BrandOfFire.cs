using UnityEngine;

public class BrandOfFire : MonoBehaviour, IplayableCard
{
    public GameEvent updateEvent;//update effect totals

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        GetTotal(); //this is for debugging the addCards 


        string newDesc = "<b>Cleanse</b> all burn and <b>Heal</b> for burn removed;\n<b>Burn</b> 200;\n<b>Destroyed</b> after use";

        return newDesc;

    }

    /// <summary>
    /// Cleanse all burn; Hit enemy with 200 burn;
    /// </summary>
    public void UseCard(bool player)
    {


        // Heals by the burn removed, as the description says.
        Damager.PlayerHeal(PlayerManager.instance.playerStats.burnAmount);
        PlayerManager.instance.playerStats.burnAmount = 0;
        // Raised after burn is cleared so the effect displays refresh with the new value.
        updateEvent.Raise();
        EffectManager.instance.SetEffect("burn", true, 200);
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
