/*
 * Becomes a status box in the player's effect area that waits for the next card. PlayedCard then
 * applies one random effect through EffectManager, drawn from one pool when the played card is an
 * attack and from a second pool otherwise, and destroys the box. Each effect amount is fixed and
 * does not depend on stats.
 */
using UnityEngine;

public class UnstableAgent : MonoBehaviour, IplayableCard
{

    CardScriptableObject card;

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        string newDesc = "Add a random positive effect to player;\n<b>Consumed</b>";

        return newDesc;

    }

    /// <summary>
    /// Add random positive effect to player
    /// </summary>
    /// <param name="player"></param>
    public void UseCard(bool player)
    {

        // Stores the card that created this box, as read from FightManager.
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Add a random effect to next card played";
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        // The effect is not counted in rounds, so its counter is hidden.
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);




    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void PlayedCard()
    {

        if (FightManager.instance.playedCard.isAttack)
        {
            // The int overload of Random.Range excludes the upper bound, giving 0 to 6. That makes
            // seven outcomes, each with a 1 in 7 chance, and 6 falls to the final else.
            int random = UnityEngine.Random.Range(0, 7);
            if (random == 0)
            {
                EffectManager.instance.SetEffect("frost", true, 25);
            }
            else if (random == 1)
            {
                EffectManager.instance.SetEffect("burn", true, 35);
            }
            else if (random == 2)
            {
                EffectManager.instance.SetEffect("poison", true, 15);
            }
            else if (random == 3)
            {
                EffectManager.instance.SetEffect("bleed", true, 15);
            }
            else if (random == 4)
            {
                EffectManager.instance.SetEffect("shock", true, 10);
            }
            else if (random == 5)
            {
                EffectManager.instance.SetEffect("expose", true, 15);
            }
            else
            {
                EffectManager.instance.SetEffect("weaken", true, 2);
            }
        }
        else
        {
            // The same 0 to 6 draw, but this pool applies strengthen, fortify, regen and the
            // others listed here instead of the attack pool's frost, burn and similar effects.
            int random = UnityEngine.Random.Range(0, 7);
            if (random == 0)
            {
                EffectManager.instance.SetEffect("strengthen", true, 15);
            }
            else if (random == 1)
            {
                EffectManager.instance.SetEffect("fortify", true, 4);
            }
            else if (random == 2)
            {
                EffectManager.instance.SetEffect("critical", true, 15);
            }
            else if (random == 3)
            {
                EffectManager.instance.SetEffect("bolster", true, 20);
            }
            else if (random == 4)
            {
                EffectManager.instance.SetEffect("evasion", true, 15);
            }
            else if (random == 5)
            {
                EffectManager.instance.SetEffect("reinforce", true, 20);
            }
            else
            {
                EffectManager.instance.SetEffect("regen", true, 15);
            }

        }

        // Runs after either branch, so exactly one played card uses up the box.
        RemoveEffect();


    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
