/*
 * Raises one of the player's three stats by one at random, then destroys the card object. Each
 * branch updates the same three places for its stat: the modifier, the current value, and the
 * initial value on the PlayerCard of the object named "newPlayer".
 */
using UnityEngine;

public class WitchBrew : MonoBehaviour, IplayableCard
{

    private int totalValue;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string first = LocalMan.instance.ToTranslate("WichBrewDesc" , false , 0);
        string second  = LocalMan.instance.ToTranslate("Destroyed", false, 0);
        string third = LocalMan.instance.ToTranslate("Potion", false, 0);
        string desc = first + ";\n" + second+ ";\n" +third;

        return desc;
    }

    public void UseCard(bool player)
    {
        // The int overload excludes 3, so roll is 0, 1 or 2 with equal chance, selecting power,
        // arcana or expertise respectively.
        int roll = Random.Range(0, 3);

        if (roll == 0)
        {
            #region Increase Power

            PlayerManager.instance.playerStats.playerPowerModifier++;
            PlayerManager.instance.playerStats.playerPower++;
            // GameObject.Find returns null when no active object has that name, and GetComponent
            // on it then throws before the card is destroyed.
            GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialPower++;

            #endregion
        }
        else if (roll == 1)
        {
            #region Increase Arcana

            PlayerManager.instance.playerStats.playerArcanaModifier++;
            PlayerManager.instance.playerStats.playerArcana++;
            GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialArcana++;
            #endregion
        }
        else
        {
            #region Increase Expertise

            PlayerManager.instance.playerStats.playerExpertiseModifier++;
            PlayerManager.instance.playerStats.playerExpertise++;
            GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialExpertise++;
            #endregion


        }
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
