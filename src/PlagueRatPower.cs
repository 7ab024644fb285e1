/*
 * Enemy power with no turn behavior of its own. SetPower builds its display box in the enemy power
 * area and renames the clone to the prefab's name.
 */
using UnityEngine;

public class PlagueRatPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    private GameObject box;
    public PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        box.name = effectBox.name;
    }

    public void UpdatePower()
    {
    }
}
