/*
 * Enemy card that, once played, stays in the player's status area for one round and punishes the
 * player's cards. UseCard rolls one of six debuff indices for attack cards and one for all other
 * cards, stores them, and writes the resulting text into the EffectBox. PlayerPlayed later checks
 * the played card's type and calls ProcEffect with the stored index. ProcEffect recomputes the
 * amount from gameStatHexLost at that moment. The index-to-effect table and its multipliers appear
 * in both UseCard and ProcEffect and must stay identical.
 */
using DALSATIX.Tooltips;
using UnityEngine;

public class Pestilence : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// Index from 0 to 5 rolled in UseCard and read by PlayerPlayed for attack cards.
    /// </summary>
    public int attackEffect;
    /// <summary>
    /// Same range, used for every played card that is not an attack.
    /// </summary>
    public int defendEffect;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        int score = PlayerManager.instance.playerStats.gameStatHexLost;
        string value = "Add 2 nefative effects to player defense and attack cards next turn;\n Effect ends at the end of player turn";
        return value;
    }

    public void UseCard(bool player)
    {
        int score = PlayerManager.instance.playerStats.gameStatHexLost;
        // Random.Range with int bounds excludes the upper bound, so this yields 0 to 5, one value
        // per branch below.
        attackEffect = Random.Range(0, 6);

        string firstNefEffect;
        if (attackEffect == 0)
        {
            // Amounts scale from gameStatHexLost. With 40, burn and expose give 6, frost, poison
            // and bleed give 4, and shock gives 1. With 10, shock rounds to 0.
            int i = Mathf.RoundToInt(score * 0.15f);
            firstNefEffect = "Burn " + i.ToString();
        }
        else if (attackEffect == 1)
        {
            int i = Mathf.RoundToInt(score * 0.10f);
            firstNefEffect = "Frost " + i.ToString();
        }
        else if (attackEffect == 2)
        {
            int i = Mathf.RoundToInt(score * 0.10f);
            firstNefEffect = "Poison " + i.ToString();
        }
        else if (attackEffect == 3)
        {
            int i = Mathf.RoundToInt(score * 0.15f);
            firstNefEffect = "Expose " + i.ToString();
        }
        else if (attackEffect == 4)
        {
            int i = Mathf.RoundToInt(score * 0.10f);
            firstNefEffect = "Bleed " + i.ToString();
        }
        else if (attackEffect == 5)
        {
            int i = Mathf.RoundToInt(score * 0.025f);
            firstNefEffect = "Shock " + i.ToString();
        }
        else
        {
            firstNefEffect = string.Empty;
        }

        defendEffect = Random.Range(0, 6);

        string secondNefEffect;
        if (defendEffect == 0)
        {
            int i = Mathf.RoundToInt(score * 0.15f);
            secondNefEffect = "Burn " + i.ToString();
        }
        else if (defendEffect == 1)
        {
            int i = Mathf.RoundToInt(score * 0.10f);
            secondNefEffect = "Frost " + i.ToString();
        }
        else if (defendEffect == 2)
        {
            int i = Mathf.RoundToInt(score * 0.10f);
            secondNefEffect = "Poison " + i.ToString();
        }
        else if (defendEffect == 3)
        {
            int i = Mathf.RoundToInt(score * 0.15f);
            secondNefEffect = "Expose " + i.ToString();
        }
        else if (defendEffect == 4)
        {
            int i = Mathf.RoundToInt(score * 0.10f);
            secondNefEffect = "Bleed " + i.ToString();
        }
        else if (defendEffect == 5)
        {
            int i = Mathf.RoundToInt(score * 0.025f);
            secondNefEffect = "Shock " + i.ToString();
        }
        else
        {
            secondNefEffect = string.Empty;
        }

        // Reparenting moves this card object into the player's status area so it appears there as
        // an effect box.
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        // The text uses the score from when the card was played, while ProcEffect rereads
        // gameStatHexLost on each trigger. If that stat grows in the meantime, for example through
        // UnknownPresnce, the applied amounts exceed the text.
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Add " + firstNefEffect + " every attack played by player; Add " + secondNefEffect + " every defense played by player;\n Effect ends at the end of player turn";
        gameObject.GetComponent<EffectBox>().rounds = 1;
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

    /// <summary>
    /// Applies the debuff for index i to the player; any index outside 0 to 5 does nothing.
    /// </summary>
    private void ProcEffect(int i)
    {
        int score = PlayerManager.instance.playerStats.gameStatHexLost;
        if (i == 0)
        {
            int j = Mathf.RoundToInt(score * 0.15f);
            EffectManager.instance.SetEffect("burn", false, j);
        }
        else if (i == 1)
        {
            int j = Mathf.RoundToInt(score * 0.10f);
            EffectManager.instance.SetEffect("frost", false, j);
        }
        else if (i == 2)
        {
            int j = Mathf.RoundToInt(score * 0.10f);
            EffectManager.instance.SetEffect("poison", false, j);
        }
        else if (i == 3)
        {
            int j = Mathf.RoundToInt(score * 0.15f);
            EffectManager.instance.SetEffect("expose", false, j);
        }
        else if (i == 4)
        {
            int j = Mathf.RoundToInt(score * 0.10f);
            EffectManager.instance.SetEffect("bleed", false, j);
        }
        else if (i == 5)
        {
            int j = Mathf.RoundToInt(score * 0.025f);
            EffectManager.instance.SetEffect("shock", false, j);
        }
    }

    public void PlayerPlayed()
    {
        // Every card whose isAttack is false triggers the defend effect, not only defense cards.
        if (FightManager.instance.playedCard.isAttack)
        {
            ProcEffect(attackEffect);
        }
        else
        {
            ProcEffect(defendEffect);
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
