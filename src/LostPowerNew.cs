/*
 * Enemy power that, when set, shows its image and text in the scene's EnemyPowerArea and applies
 * random effects that grow with gameStatHexLost. With useLevelTwoLost it picks one of six buffs
 * and then two of six negative effects. Otherwise it makes two picks from a combined table of
 * eleven. In level-two mode, EnemyTurnStart also adds 2 to gameStatHexLost each enemy turn, which
 * raises these strengths and those of the cards that read the same stat.
 */
using UnityEngine;

public class LostPowerNew : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    /// <summary>
    /// Kept so the box can be built from powerImg and powerDesc.
    /// </summary>
    public PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        // GameObject.Find only finds active objects. Without an active EnemyPowerArea it returns
        // null, and reading .transform throws.
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        // Instantiate names the copy with a (Clone) suffix; this line gives the instance the
        // prefab's own name.
        box.name = effectBox.name;

        if (GameManager.instance.useLevelTwoLost)
        {
            // The loop runs exactly once. The stat is read inside it, so each draw sees the
            // current value.
            for (int i = 0; i < 1; i++)
            {
                // Range(0, 6) gives 0 to 5, one value per branch, so each buff has a one-in-six
                // chance.
                int rnd = Random.Range(0, 6);

                int lostHex = PlayerManager.instance.playerStats.gameStatHexLost;

                if (rnd == 0) // strengthen
                {
                    // Worked values for gameStatHexLost 20: strengthen 16, fortify 1, bolster 14,
                    // reinforce 12, shock 1 and regen 6.
                    int str = Mathf.RoundToInt(lostHex * 0.4f) + 8;
                    EffectManager.instance.SetEffect("strengthen", false, str);
                }
                else if (rnd == 1) // fortify
                {
                    // Fortify and shock use 0.05, so they stay 0 for small stats. At 9 the product
                    // is 0.45, which rounds to 0.
                    int str = Mathf.RoundToInt(lostHex * 0.05f);
                    EffectManager.instance.SetEffect("fortify", false, str);

                }
                else if (rnd == 2) // bolster
                {

                    int str = Mathf.RoundToInt(lostHex * 0.5f) + 4;
                    EffectManager.instance.SetEffect("bolster", false, str);
                }
                else if (rnd == 3) // reinforce
                {

                    int str = Mathf.RoundToInt(lostHex * 0.6f);
                    EffectManager.instance.SetEffect("reinforce", false, str);
                }
                else if (rnd == 4) // shock
                {

                    int str = Mathf.RoundToInt(lostHex * 0.05f);
                    EffectManager.instance.SetEffect("shock", false, str);
                }
                else if (rnd == 5) // regen
                {
                    int str = Mathf.RoundToInt(lostHex * 0.3f);
                    EffectManager.instance.SetEffect("regen", false, str);

                }

                // Two independent draws, so the same negative effect can be applied twice.
                for (int j = 0; j < 2; j++)
                {
                    

                    int rnd2 = Random.Range(0, 6);

                    int lostHex2 = PlayerManager.instance.playerStats.gameStatHexLost;

                    if (rnd2 == 0) // burn
                    {
                        // For gameStatHexLost 20: burn 18, frost 12, poison 12, expose 16, bleed
                        // 13 and shock 1.
                        int str = Mathf.RoundToInt(lostHex2 * 0.42f) + 10;
                        EffectManager.instance.SetEffect("burn", false, str);
                    }
                    else if (rnd2 == 1) // frost
                    {
                        int str = Mathf.RoundToInt(lostHex2 * 0.2f) + 8;
                        EffectManager.instance.SetEffect("frost", false, str);

                    }
                    else if (rnd2 == 2) // poison
                    {
                        int str = Mathf.RoundToInt(lostHex2 * 0.2f) + 8;
                        EffectManager.instance.SetEffect("poison", false, str);
                    }
                    else if (rnd2 == 3) // expose
                    {
                        int str = Mathf.RoundToInt(lostHex2 * 0.4f) + 8;
                        EffectManager.instance.SetEffect("expose", false, str);
                    }
                    else if (rnd2 == 4) // bleed
                    {

                        int str = Mathf.RoundToInt(lostHex2 * 0.3f) + 7;
                        EffectManager.instance.SetEffect("bleed", false, str);
                    }
                    else if (rnd2 == 5) // shock
                    {


                        int str = Mathf.RoundToInt(lostHex2 * 0.05f);
                        EffectManager.instance.SetEffect("shock", false, str);
                    }
                }
            }
        }
        else
        {
            for (int i = 0; i < 2; i++)
            {
                // Range(0, 11) gives 0 to 10, matching the eleven branches. The formulas are the
                // same as in the level-two tables.
                int rnd = Random.Range(0, 11);

                int lostHex = PlayerManager.instance.playerStats.gameStatHexLost;

                if (rnd == 0) // burn
                {
                    int str = Mathf.RoundToInt(lostHex * 0.42f) + 10;
                    EffectManager.instance.SetEffect("burn", false, str);
                }
                else if (rnd == 1) // frost
                {
                    int str = Mathf.RoundToInt(lostHex * 0.2f) + 8;
                    EffectManager.instance.SetEffect("frost", false, str);

                }
                else if (rnd == 2) // poison
                {
                    int str = Mathf.RoundToInt(lostHex * 0.2f) + 8;
                    EffectManager.instance.SetEffect("poison", false, str);
                }
                else if (rnd == 3) // expose
                {
                    int str = Mathf.RoundToInt(lostHex * 0.4f) + 8;
                    EffectManager.instance.SetEffect("expose", false, str);
                }
                else if (rnd == 4) // strengthen
                {
                    int str = Mathf.RoundToInt(lostHex * 0.4f) + 8;
                    EffectManager.instance.SetEffect("strengthen", false, str);
                }
                else if (rnd == 5) // fortify
                {
                    int str = Mathf.RoundToInt(lostHex * 0.05f);
                    EffectManager.instance.SetEffect("fortify", false, str);

                }
                else if (rnd == 6) // bolster
                {

                    int str = Mathf.RoundToInt(lostHex * 0.5f) + 4;
                    EffectManager.instance.SetEffect("bolster", false, str);
                }
                else if (rnd == 7) // bleed
                {

                    int str = Mathf.RoundToInt(lostHex * 0.3f) + 7;
                    EffectManager.instance.SetEffect("bleed", false, str);
                }
                else if (rnd == 8) // reinforce
                {

                    int str = Mathf.RoundToInt(lostHex * 0.6f);
                    EffectManager.instance.SetEffect("reinforce", false, str);
                }
                else if (rnd == 9) // shock
                {

                    int str = Mathf.RoundToInt(lostHex * 0.05f);
                    EffectManager.instance.SetEffect("shock", false, str);
                }
                else if (rnd == 10) // regen
                {
                    int str = Mathf.RoundToInt(lostHex * 0.3f);
                    EffectManager.instance.SetEffect("regen", false, str);

                }
            }
        }


    }

    /// <summary>
    /// Left empty; the effects are applied only once, in SetPower.
    /// </summary>
    public void UpdatePower()
    {



    }

    public void EnemyTurnStart()
    {
        // Only the level-two mode grows the stat; otherwise this hook does nothing.
        if (GameManager.instance.useLevelTwoLost)
        {
            PlayerManager.instance.playerStats.gameStatHexLost += 2;
        }
    }
}
