/*
 * Runs a class power that adds burn when attack cards are played and shows its text in an
 * on-screen effect box. SetPower spawns the box under the object named PowerEffectHolder, then
 * calls UpdatePower. UpdatePower finds the box again by name and sets its text from the selected
 * class's power for the current powerLevel. CheckCardPlayed reads FightManager's played card and
 * the same powerLevel to pick the burn amount.
 */
using UnityEngine;
using UnityEngine.UI;

public class FlameOfPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    public GameObject box;
    private PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("PowerEffectHolder").transform);
        box.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, false, "Add burn 1 every attack");
        box.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        // Renaming removes the (Clone) suffix Unity adds. UpdatePower then looks for
        // PowerEffectObj, which finds this box only if the prefab carries that name.
        box.name = effectBox.name;
        UpdatePower();
    }

    public void UpdatePower()
    {
        box = GameObject.Find("PowerEffectObj");

        // Level 0 uses classPower, level 1 uses classPowerTwo, and any other level uses
        // classPowerThree. This replaces the fixed text given to BuildPowerBox.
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
        // Cards that are not attacks add nothing. Attacks add burn 1, 3 or 6 for power level 0, 1
        // or higher.
        if (FightManager.instance.playedCard.isAttack)
        {
            if (PlayerManager.instance.playerStats.powerLevel == 0)
            {
                EffectManager.instance.SetEffect("burn", true, 1);
            }
            else if(PlayerManager.instance.playerStats.powerLevel == 1)
            {
                EffectManager.instance.SetEffect("burn", true, 3);
            }
            else
            {
                EffectManager.instance.SetEffect("burn", true, 6);
            }
        }
    }
}
