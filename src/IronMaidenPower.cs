/*
 * Runs a power that forbids attacking and adds reinforce 6 when StartOfFight is called, with a
 * power box shown under PowerEffectHolder.
 */
using UnityEngine;

public class IronMaidenPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    public GameObject box;
    private PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("PowerEffectHolder").transform);
        box.name = effectBox.name;
        box.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, true, "Can not attack");
        box = GameObject.Find(effectBox.name);
        box.name = effectBox.name;
    }

    public void UpdatePower()
    {

    }

    private void Update()
    {
        // Reset every frame, so canAttack stays false while this component is active, even if
        // other code sets it true.
        PlayerManager.instance.playerStats.canAttack = false;
    }

    public void StartOfFight()
    {
        EffectManager.instance.SetEffect("reinforce", true, 6);
    }
}
