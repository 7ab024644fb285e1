/*
 * At the start of a fight, gives one of seven effects picked at random, with its amount scaled by
 * the current hex's level.
 */
using UnityEngine;


public class elevenOdRule : MonoBehaviour, Iodyssey
{
    public void SetupOdyssey()
    {
        //give the player or enemy a modifier

    }

    public void StartofFight()
    {
        int tempLevel = MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        // Integer Random.Range excludes its maximum, so chance runs from 0 to 6 and every branch
        // can be reached. For example, hex level 2 with chance 2 gives bolster of 6 × 3 = 18.
        int chance = Random.Range(0, 7);

        if (chance == 0)
        {
            EffectManager.instance.SetEffect("critical", false, 2 * (tempLevel + 1));
        }else if(chance == 1)
        {
            EffectManager.instance.SetEffect("strengthen", false, 4 * (tempLevel + 1));
        }else if(chance == 2)
        {
            EffectManager.instance.SetEffect("bolster", false, 6 * (tempLevel + 1));
        }else if(chance == 3)
        {
            EffectManager.instance.SetEffect("evasion", false, 2 * (tempLevel + 1));
        }else if (chance == 4)
        {
            EffectManager.instance.SetEffect("regen", false, 5 * (tempLevel + 1));
        }else if (chance == 5)
        {
            EffectManager.instance.SetEffect("reinforce", false, 5 * (tempLevel + 1));
        }else if (chance == 6)
        {
            EffectManager.instance.SetEffect("fortify", false, 1 * (tempLevel + 1));
        }

    }

}
