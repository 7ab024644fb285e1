/*
 * Runs a class power that pays gold on entering a city hex and shows its text in a power box.
 * SetPower builds the box with the power's own description. UpdatePower then replaces that text
 * with the selected class's power text for the current powerLevel, finding the box by the name
 * PowerEffectObj.
 */
using UnityEngine;

public class KingPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    public GameObject box;
    private PowerScriptableObject thisPower;
    public AudioClip gold;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("PowerEffectHolder").transform);
        box.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, true, thisPower.powerDesc);
        box.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        box.name = effectBox.name;
        UpdatePower();
    }

    public void UpdatePower()
    {
        box = GameObject.Find("PowerEffectObj");

        if (PlayerManager.instance.playerStats.powerLevel == 0)
        {
            box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPower.powerDesc; ;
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

    public void EnteredCity()
    {
        // Gold is paid only while the current hex's visitedAmount is below 2. The amount is 100,
        // 250 or 500 for power level 0, 1 or higher, and the gold clip plays with 0.6 as its
        // second argument.
        if (MapData.currentHex.GetComponent<HexInfo>().visitedAmount < 2)
        {
            SoundManager.instance.PlaySound(gold,.6f);
            if (PlayerManager.instance.playerStats.powerLevel == 0)
            {
                PlayerManager.instance.playerStats.playerGold += 100;
            }
            else if (PlayerManager.instance.playerStats.powerLevel == 1)
            {
                PlayerManager.instance.playerStats.playerGold += 250;
            }
            else
            {
                PlayerManager.instance.playerStats.playerGold += 500;
            }
        }
    }
}
