/*
 * Applies a critical effect to the player at the start of every fight, with strength 3, 6 or 12
 * for power level 0, 1 or anything higher. SetPower creates and names the power box, then
 * UpdatePower replaces its text with the description for the current tier.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;


public class EnergyConduit : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    public GameObject box;
    PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("PowerEffectHolder").transform);
        box.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, false, thisPower.powerDesc);
        box.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        box.name = effectBox.name;
        UpdatePower();
    }

    public void UpdatePower()
    {
        // The box is looked up by name each time, so a box with that name must exist before this
        // runs, or GetComponent is called on null.
        box = GameObject.Find("PowerEffectObj");
        if (PlayerManager.instance.playerStats.powerLevel == 0)
        {
            box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPower.powerDesc;
        }
        else if (PlayerManager.instance.playerStats.powerLevel == 1)
        {
            box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPowerTwo.powerDesc;
        }
        else
        {
            box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPowerThree.powerDesc;
        }
    }

    /// <summary>
    /// The strength doubles from level 0 to level 1 and again at the top tier.
    /// </summary>
    public void StartOfFight()
    {
        if (PlayerManager.instance.playerStats.powerLevel == 0)
        {
            EffectManager.instance.SetEffect("critical", true, 3);
        }
        else if (PlayerManager.instance.playerStats.powerLevel == 1)
        {
            EffectManager.instance.SetEffect("critical", true, 6);
        }
        else
        {
            EffectManager.instance.SetEffect("critical", true, 12);
        }

    }
}
