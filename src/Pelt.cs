/*
 * Attack card that deals damage equal to expertise times arcana plus 40. It then adds the
 * consumePelt card to the draw pile and calls Shuffle on that pile.
 */
using UnityEngine;

public class Pelt : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// Card asset added to the draw pile on each play; this code never sets it, so it must be
    /// filled in on the object.
    /// </summary>
    public CardScriptableObject consumePelt;
    /// <summary>
    /// The total damage <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string damageTxt = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string peltTxt = LocalMan.instance.ToTranslate("PeltDesc").ToString();
        string consumedTxt = LocalMan.instance.ToTranslate("Consumed").ToString();
        string result = damageTxt + ";\n" + peltTxt + ";\n" + consumedTxt;
        return result;
    }

    public void UseCard(bool player)
    {

        GetTotal();
        Damager.EnemyDamage(totalValue);
        PlayerManager.instance.playerStats.playerDraw.Add(consumePelt);
        PlayerManager.instance.playerStats.playerDraw.Shuffle();
        // Destroys the object directly because RemoveEffect in this class does nothing.
        Destroy(this.gameObject);
    }
    public int GetTotal()
    {
        // Expertise 3 and arcana 4 give 3 × 4 + 40 = 52; the multiplication binds before the + 40.
        totalValue = PlayerManager.instance.playerStats.playerExpertise * PlayerManager.instance.playerStats.playerArcana + 40;
        return totalValue;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    #endregion Class interface
    public void RemoveEffect()
    {

    }
}
