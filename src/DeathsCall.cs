/*
 * Trades a curse queued later in the run for permanent stat gains. In a normal game UseCard
 * inserts the curse into the upcoming event order. It then adds 3 vitality, rebuilds max health
 * from vitality, and raises power, expertise and arcana by one each. Each stat is written in three
 * places: the modifier, the current stat and the initial value on the "newPlayer" card.
 */
using UnityEngine;

public class DeathsCall : MonoBehaviour, IplayableCard
{

    private int totalValue;
    public EventScriptableObject curse;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string first = LocalMan.instance.ToTranslate("DeathCallOne", false, 0);
        string second = LocalMan.instance.ToTranslate("DeathCallTwo", false, 0);
        string third = LocalMan.instance.ToTranslate("Destroyed", false, 0);
        string fourth = LocalMan.instance.ToTranslate("Potion", false, 0);
        string fifth = LocalMan.instance.ToTranslate("DeathCallFive", false, 0);
        string desc = first + ";\n" + second + ";\n" + third+ ";\n" +fourth + ";\n" + fifth;

        return desc;
    }

    public void UseCard(bool player)
    {
        if (GameManager.instance.isNormalGame) //only adds a curse if in normal play mode
        {
            // The int overload of Random.Range excludes its upper bound. With 30 queued events,
            // howFarIn falls in 9..29, and integer division by 3 then gives an insert index of
            // 3..9.
            int howFarIn = Random.Range(9, GameManager.instance.eventOrder.Count);
            // Mathf.Min keeps the index no larger than Count, which List.Insert accepts as an
            // append at the end.
            GameManager.instance.eventOrder.Insert(Mathf.Min(Mathf.RoundToInt((howFarIn / 3)), GameManager.instance.eventOrder.Count), curse);
        }
        PlayerManager.instance.playerStats.playerVitality += 3;
        // Max health is five per vitality point, so vitality 10 becomes 13 and max health becomes
        // 65; current health is not touched here.
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;



        #region Potion Of Power
        PlayerManager.instance.playerStats.playerPowerModifier++;
        PlayerManager.instance.playerStats.playerPower++;
        GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialPower++;
        #endregion

        #region Increase Expertise
        PlayerManager.instance.playerStats.playerExpertiseModifier++;
        PlayerManager.instance.playerStats.playerExpertise++;
        GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialExpertise++;



        #endregion
        #region Increase Arcana
        PlayerManager.instance.playerStats.playerArcanaModifier++;
        PlayerManager.instance.playerStats.playerArcana++;
        GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialArcana++;

        #endregion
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
