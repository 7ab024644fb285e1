/*
 * Card effect that grants the player bolster 14 and reinforce 14 through EffectManager, then
 * destroys its own GameObject. The description builds the same two amounts from translated labels
 * and adds the consumed tag.
 */
using UnityEngine;

public class Impregnable : MonoBehaviour, IplayableCard
{
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string bolsterTxt = LocalMan.instance.ToTranslate("Bolster").ToString();
        string reinforceTxt = LocalMan.instance.ToTranslate("Reinforce").ToString();
        string consumedTxt = LocalMan.instance.ToTranslate("Consumed").ToString();
        // The 14 here must match the amounts passed to SetEffect in UseCard, or the card text and
        // its effect will disagree.
        string result = bolsterTxt + " " + 14.ToString() + ";\n" + reinforceTxt + " " + 14.ToString() + ";\n" + consumedTxt;
        return result;
    }

    public void UseCard(bool player)
    {
        EffectManager.instance.SetEffect("bolster", true, 14);
        EffectManager.instance.SetEffect("reinforce", true, 14);
        RemoveEffect();
    }
    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    #endregion Class interface
    /// <summary>
    /// Class interface method to remove instance
    /// </summary>
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
