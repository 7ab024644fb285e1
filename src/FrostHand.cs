/*
 * Runs a class power that adds frost each time CheckCardPlayed is called. SetPower creates a named
 * effect box under PowerEffectHolder, and UpdatePower sets that box's text from the selected
 * class's power for the current powerLevel.
 */
using UnityEngine;

public class FrostHand : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    public GameObject box;
    private PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("PowerEffectHolder").transform);
        box.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, false, "Add frost 1 every card played");
        box.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        box.name = effectBox.name;
        UpdatePower();
    }

    public void UpdatePower()
    {
        // Finds the box by the name PowerEffectObj, so it relies on SetPower having renamed the
        // clone to the prefab's name.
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

    public void CheckCardPlayed()
    {
        // There is no attack check here: every call adds frost 1, 2 or 3 for power level 0, 1 or
        // higher.
        if (PlayerManager.instance.playerStats.powerLevel == 0)
        {
            EffectManager.instance.SetEffect("frost", true, 1);
        }
        else if (PlayerManager.instance.playerStats.powerLevel == 1)
        {
            EffectManager.instance.SetEffect("frost", true, 2);
        }
        else
        {
            EffectManager.instance.SetEffect("frost", true, 3);
        }
    }
}
