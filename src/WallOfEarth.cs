/*
 * Gives the player armor of 10 plus arcana and a fortify effect of 1, then destroys the card
 * object. The description shows the same total and a fixed 1 after the fortify text.
 */
using UnityEngine;

public class WallOfEarth : MonoBehaviour, IplayableCard
{
    private int totalValue;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string first = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);
        string secondLocal = LocalMan.instance.ToTranslate("Fortify", false, 0);
        string desc = first + ";\n" + secondLocal + " 1";


        return desc;
    }

    public void UseCard(bool player)
    {
        // Recomputed at play time, so arcana gained since the description was built is counted.
        GetTotal();
        Damager.PlayerArmor(totalValue);
        EffectManager.instance.SetEffect("fortify", true, 1);

        RemoveEffect();
    }

    public int GetTotal()
    {
        // Example: arcana 5 gives 15 armor.
        totalValue = 10 + PlayerManager.instance.playerStats.playerArcana;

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
    #endregion

}
