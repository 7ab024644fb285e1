/*
 * Enemy power that shows its effect box and, at setup, gives the enemy 25 armor and fortify 10;
 * UpdatePower does nothing.
 */
using UnityEngine;

public class MimicPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;
    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        Damager.EnemyArmor(25);

        EffectManager.instance.SetEffect("fortify", false, 10);
    }

    public void UpdatePower()
    {
        
    }
}
