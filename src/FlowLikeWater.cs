/*
 * Enemy power that reacts to turn events. Each player card play sets evasion 10. The start of each
 * enemy turn zeroes the enemy's evasionAmount and raises the updateEffect event. An enemy evade
 * adds frost 5 only when useLevelTwo is set.
 */
using UnityEngine;

public class FlowLikeWater : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;

    public GameEvent updateEffect;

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
    #region player
    public void PlayerPlayedCard()
    {
        EffectManager.instance.SetEffect("evasion", false, 10);
    }
    #endregion
    #region enemy
    public void StartOfEnemyturn()
    {
        // Because evasion is cleared at the start of each enemy turn, evasion gained from player
        // card plays lasts only until then.
        GameManager.instance.currentEnemy.evasionAmount = 0;
        updateEffect.Raise();

    }

    public void EnemyEvaded()
    {
        if (GameManager.instance.useLevelTwo)
        {
            EffectManager.instance.SetEffect("frost", false, 5);
        }
    }
    #endregion
}
