/*
 * When played, clears the player's negative states. Poison, expose, burn, frost, weakened, bleed
 * and shock amounts go to zero, stun is lifted and canAttack is set back to true. Then
 * updateEffect is raised so listeners can refresh, and the object is destroyed.
 */
using UnityEngine;

public class Cleanse : MonoBehaviour, IplayableCard
{
    public GameEvent updateEffect;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = LocalMan.instance.ToTranslate("CleanseDesc", false, 1);
        string consume = LocalMan.instance.ToTranslate("Consumed");
        string endDesc = desc + " ;\n" + consume;
        return endDesc;
    }

    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.poisonAmount = 0;
        PlayerManager.instance.playerStats.exposeAmount = 0;
        PlayerManager.instance.playerStats.burnAmount = 0;
        PlayerManager.instance.playerStats.frostAmount = 0;
        PlayerManager.instance.playerStats.isStunned = false;
        PlayerManager.instance.playerStats.weakenedAmount = 0;
        PlayerManager.instance.playerStats.bleedAmount = 0;
        PlayerManager.instance.playerStats.shockAmount = 0;
        PlayerManager.instance.playerStats.canAttack = true;
        // Raised only after every field is reset, so listeners read the cleared values.
        updateEffect.Raise();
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
