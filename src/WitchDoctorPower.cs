/*
 * Enemy power that shows its effect box and, at each enemy turn start, harms the player: at level
 * two it always deals 16 damage, poison 3 and shock 1, otherwise it picks one of three single
 * effects at random.
 */
using UnityEngine;

public class WitchDoctorPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;

    public PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
    }

    public void UpdatePower()
    {

    }

    public void EnemyTurnStart()
    {
        if (GameManager.instance.useLevelTwo)
        {
            Damager.PlayerDamage(16);
            EffectManager.instance.SetEffect("poison", false, 3);
            EffectManager.instance.SetEffect("shock", false, 1);
        }
        else
        {
            // The int overload of Random.Range excludes the upper bound, so index is 0, 1 or 2
            // with equal chance, mapping to 16 damage, poison 8 or shock 3.
            int index = Random.Range(0, 3);

            if (index == 0)
            {
                Damager.PlayerDamage(16);
            }
            else if (index == 1)
            {
                EffectManager.instance.SetEffect("poison", false, 8);
            }
            else
            {
                EffectManager.instance.SetEffect("shock", false, 3);
            }
        }
    }
}
