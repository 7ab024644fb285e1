/*
 * Enemy power that, at each turn start, either damages the player or gives the enemy armor, scaled
 * by gameStatHexLost.
 */
using DALSATIX.Tooltips;
using UnityEngine;

public class UnknownPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform) as GameObject;
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
    }

    public void UpdatePower()
    {
    }

    public void StartOfTurn()
    {
        // r is 0 or 1, so each outcome happens half the time. With gameStatHexLost 30, damage is
        // 7.5, which rounds to the even 8, or armor is 15.
        int r = Random.Range(0, 2);

        if (r == 0)
        {
            Damager.PlayerDamage(Mathf.RoundToInt(PlayerManager.instance.playerStats.gameStatHexLost * 0.25f));
        }
        else
        {
            Damager.EnemyArmor(Mathf.RoundToInt(PlayerManager.instance.playerStats.gameStatHexLost * 0.5f));
        }
    }
}
