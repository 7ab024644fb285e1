/*
 * Enemy power that heals the enemy 20 on each Cardplayed call. At level two only, it also applies
 * shock at the end of turn equal to the player's remaining energy.
 */
using UnityEngine;

public class RisenMagus : MonoBehaviour, Ipower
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

    public void Cardplayed()
    {
        Damager.EnemyHeal(20);
    }
    public void EndOfTurn()
    {
        if (GameManager.instance.useLevelTwo == true)
        {
            // With 3 energy left this gives shock 3, and spending it all gives shock 0.
            EffectManager.instance.SetEffect("shock", false, PlayerManager.instance.playerStats.currentEnergy);
        }
    }
}
