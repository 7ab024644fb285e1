/*
 * Lets the player preview the enemy's next card and pick one of two buffs. UseCard computes the
 * amount and builds a preview of the first entry in the enemy's draw. Strengthen or Bolster then
 * applies that amount and destroys the object. Those two rely on totalValue set during UseCard, so
 * calling either one first applies 0, the field's default.
 */
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class TheMindsEye : MonoBehaviour, IplayableCard
{
    #region Variables
    private int totalValue;

    /// <summary>
    /// The object whose CardBuilder renders the enemy card preview.
    /// </summary>
    public GameObject cardPrefab;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string mytext = "See the next enemy card;\nChoose to gain <b>Bolster</b> + " + totalValue + " or <b>Strengthen</b> " + totalValue + ";\n<b>Consumed</b>";
        return mytext;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        BuildCardArea();
    }

    public int GetTotal()
    {
        // Expertise 2 and arcana 3 give 5 for whichever buff is chosen.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + PlayerManager.instance.playerStats.playerArcana;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    private void BuildCardArea(){
        // Reads index 0 of enemyDraw, so an empty enemy draw makes this index throw.
        cardPrefab.GetComponent<CardBuilder>().BuildMonster(GameManager.instance.currentEnemy.enemyDraw[0], GameManager.instance.currentEnemy);
    }

    public void Strengthen(){
        // Uses the stored totalValue and does not call GetTotal, so the value stays as it was when
        // the card was played.
        EffectManager.instance.SetEffect("strengthen", true, totalValue);
        RemoveEffect();
    }

    public void Bolster(){
        EffectManager.instance.SetEffect("bolster", true, totalValue);
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
    #endregion API
}
