/*
 * Pays the player bonus gold at the start of every fight: 50 at power level 0, 100 at level 1 and
 * 225 at any higher level. SetPower builds the power box and renames it to the prefab's name, then
 * UpdatePower shows the tier description for the current level.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;


public class TillTheEarth : MonoBehaviour, Ipower 
{
    public GameObject effectBox;
    public GameObject box;
    PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("PowerEffectHolder").transform);
        box.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, true, thisPower.powerDesc);
        box.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        box.name = effectBox.name;
        UpdatePower();
    }

    public void UpdatePower() {
        // UpdatePower reads powerLevel on each call, so calling it again after a level change
        // shows the new tier's text.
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
    /// Gold is added rather than set, so the payout happens once per StartOfFight call.
    /// </summary>
    public void StartOfFight()
    {
        if (PlayerManager.instance.playerStats.powerLevel == 0)
        {
            PlayerManager.instance.playerStats.playerGold += 50;
           

        }
        else if (PlayerManager.instance.playerStats.powerLevel == 1)
        {
            PlayerManager.instance.playerStats.playerGold += 100;
        }
        else
        {
            PlayerManager.instance.playerStats.playerGold += 225;

        }

    }
}
