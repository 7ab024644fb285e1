/*
 * Permanently raises expertise by one, then destroys the card object. The same increase goes to
 * the expertise modifier, the current expertise and the initial expertise on the "newPlayer"
 * PlayerCard, so all three stay in step.
 */
using UnityEngine;

public class PotionOfExpertise : MonoBehaviour, IplayableCard
{

    private int totalValue;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string first = LocalMan.instance.ToTranslate("PotionOfExpertiseDesc" , false , 0);
        string second  = LocalMan.instance.ToTranslate("Destroyed", false, 0);
        string third = LocalMan.instance.ToTranslate("Potion", false, 0);
        string desc = first + ";\n" + second+ ";\n" +third;

        return desc;
    }

    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.playerExpertiseModifier++;
        PlayerManager.instance.playerStats.playerExpertise++;
        // If no active object is named "newPlayer", GameObject.Find returns null and this line
        // throws before Destroy runs.
        GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialExpertise++;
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

    #endregion
}
