/*
 * Runs a power that adds strengthen 10 each time StartOfPlayerTurn is called, with its fixed text
 * shown in a power box under PowerEffectHolder.
 */
using UnityEngine;

public class OnePunchPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    public GameObject box;
    private PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("PowerEffectHolder").transform);
        box.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, false, "Gain Strengthen 10 every turn");
        box.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        // SetPower does not call UpdatePower, whose body is empty. The box therefore keeps the
        // fixed text given here.
        box.name = effectBox.name;
    }

    public void UpdatePower()
    {
        
    }

    public void StartOfPlayerTurn()
    {
        EffectManager.instance.SetEffect("strengthen", true, 10);
    }
}
