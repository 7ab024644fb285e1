/*
 * Gives the player a city discount by raising playerStats.playerDiscount, first when the power is
 * set and again whenever UpdatePower runs at power level 1 or above.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class FiveFingerdiscount : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    PowerScriptableObject thisPower;
    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("PowerEffectHolder").transform);
        box.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, false, "Moderate discount in cities.");
        box.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        // The base 0.10 is added once here, and the UpdatePower call below adds the tier bonus on
        // top. For example, at level 1 the total added is 0.10 + 0.10 = 0.20.
        PlayerManager.instance.playerStats.playerDiscount += 0.10f;
        box.name = effectBox.name;

        UpdatePower();
    }

    public void UpdatePower() {
        box = GameObject.Find("PowerEffectObj");
        if (PlayerManager.instance.playerStats.powerLevel == 0)
        {
           box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPower.powerDesc;
        }
        else if (PlayerManager.instance.playerStats.powerLevel == 1)
        {
            box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPowerTwo.powerDesc;
            // The discount is added rather than set, so each UpdatePower call at this level raises
            // it again by 0.10 (by 0.15 at the top tier).
            PlayerManager.instance.playerStats.playerDiscount += 0.10f;
        }
        else
        {
            box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPowerThree.powerDesc;
            PlayerManager.instance.playerStats.playerDiscount += 0.15f;
        }
    }
}
