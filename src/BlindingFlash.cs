/*
 * Card with a random stun that destroys itself whether or not the stun lands.
 */
using UnityEngine;

public class BlindingFlash : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        //added description
        string xPart1 = "Large chance to <b>stun</b> enemy;\n";
        string xPart2 = "<b>consumed</b>";

        string final = xPart1 + xPart2;
        return final;

    }

    public void UseCard(bool player)
    {
        // Integer Random.Range excludes the upper bound, so chance is 0 to 9 and only 0, 1 or 2
        // stun: 3 plays in 10.
        int chance = Random.Range(0, 10);
        if (chance < 3)
        {
            EffectManager.instance.SetEffect("stun", true,  1);
        }

        Destroy(this.gameObject);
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
        Destroy(this.gameObject);
    }
}
