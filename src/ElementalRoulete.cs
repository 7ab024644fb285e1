/*
 * Applies one random effect to the player at the start of each fight, chosen among fortify, burn
 * and frost, with amounts that grow with the power level. SetPower builds the power box and calls
 * UpdatePower, which writes the selected class's description for the current tier. StartOfFight
 * makes the roll. Levels 0 and 1 pick the first two tiers, and any other value picks the third.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class ElementalRoulete : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    public GameObject effectBoxArea;
    GameObject liveBox;
    public GameObject box;
    public PowerScriptableObject thisPowerScript;
    public bool hasFortify;
    public bool hasBurn;
    public bool hasFrost;

    public void SetPower(PowerScriptableObject power)
    {
        thisPowerScript = power;
        // The argument is overwritten with the class's base power, so the box icon and starting
        // text come from classPower.
        thisPowerScript = PlayerManager.instance.playerStats.classSelected.classPower;
        box = Instantiate(effectBox, GameObject.Find("PowerEffectHolder").transform);
        box.GetComponent<EffectBox>().BuildPowerBox(thisPowerScript.powerImg, 0, false, thisPowerScript.powerDesc);
        box.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        // Instantiate appends "(Clone)" to the copy's name, and this line restores the prefab's
        // name.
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
        }
        else
        {
            box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPowerThree.powerDesc;
        }
    }

    public void StartOfFight() {
        thisPowerScript = PlayerManager.instance.playerStats.classSelected.classPower;
        // Integer Random.Range excludes the upper bound, so temp is 0 to 3: 0 gives fortify, 1
        // gives burn, and 2 or 3 give frost, which makes frost a 2 in 4 chance.
        int temp = Random.Range(0, 4);
        box = GameObject.Find("PowerEffectObj");
        // The tiers keep this mapping and only change the amounts: fortify 3/4/5, burn 6/15/30 and
        // frost 2/6/15.
        if (PlayerManager.instance.playerStats.powerLevel == 0)
        {
            if (temp == 0)
            {
                EffectManager.instance.SetEffect("fortify", true, 3);
            }
            else if (temp == 1)
            {
                EffectManager.instance.SetEffect("burn", true, 6);
            }
            else
            {
                EffectManager.instance.SetEffect("frost", true, 2);
            }
        }
        else if (PlayerManager.instance.playerStats.powerLevel == 1)
        {
            if (temp == 0)
            {
                EffectManager.instance.SetEffect("fortify", true, 4);
            }
            else if (temp == 1)
            {
                EffectManager.instance.SetEffect("burn", true, 15);
            }
            else
            {
                EffectManager.instance.SetEffect("frost", true, 6);
            }
        }
        else
        {
            if (temp == 0)
            {
                EffectManager.instance.SetEffect("fortify", true, 5);
            }
            else if (temp == 1)
            {
                EffectManager.instance.SetEffect("burn", true, 30);
            }
            else
            {
                EffectManager.instance.SetEffect("frost", true, 15);
            }
        }
    }

    public void EndOfFight()
    {
        // The shield-saving flag is cleared when each fight ends.
        PlayerManager.instance.playerStats.saveShields = false;
    }
}
