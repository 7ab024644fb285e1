/*
 * Attaches a permanent effect to the player that deals out random negative effects. UseCard
 * reparents the card object into the player status area, hides its round counter and marks it
 * always active. ProcEffect picks one of six effects, each sized as a fraction of gameStatHexLost.
 */
using UnityEngine;

public class CorruptedLands : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string description = "Player gains a random negative effect at the start of every turn;\n" +
            "<b>Consumed</b>";
        return description;
    }

    public void UseCard(bool player)
    {
        transform.SetParent(FightManager.instance.playerStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = "Gain a random negative effect at the start of every turn";

        // Hiding the counter fits an effect with no round count in this code.
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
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

    public void ProcEffect()
    {
        int playerGameStats = PlayerManager.instance.playerStats.gameStatHexLost;

        // The int overload excludes 6, so every value from 0 to 5 matches one branch.
        int randomEffect = Random.Range(0, 6);

        // Example: with gameStatHexLost at 40, burn and expose get 6, frost, poison and bleed get
        // 4, and shock gets 1.
        if(randomEffect == 0)
        {
            int amount = Mathf.RoundToInt(playerGameStats * 0.15f);
            EffectManager.instance.SetEffect("burn", false, amount);
        }
        else if (randomEffect == 1)
        {
            int val = Mathf.RoundToInt(playerGameStats * 0.1f);
            EffectManager.instance.SetEffect("frost", false, val);
        }
        else if(randomEffect == 2)
        {
            int val = Mathf.RoundToInt(playerGameStats * 0.1f);
            EffectManager.instance.SetEffect("poison", false, val);
        }
        else if(randomEffect == 3)
        {
            int val = Mathf.RoundToInt(playerGameStats * 0.15f);
            EffectManager.instance.SetEffect("expose", false, val);
        }
        else if (randomEffect == 4)
        {
            int val = Mathf.RoundToInt(playerGameStats * 0.1f);
            EffectManager.instance.SetEffect("bleed", false, val);
        }
        else if(randomEffect == 5)
        {
            int val = Mathf.RoundToInt(playerGameStats * 0.025f);
            EffectManager.instance.SetEffect("shock", false, val);
        }
    }
}
