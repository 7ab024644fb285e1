/*
 * Enemy power that punishes attacks. When the player plays a card flagged as an attack, it applies
 * poison: 2 on level two and 1 otherwise.
 */
using UnityEngine;


public class SpiderlingPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    private GameObject box;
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
    public void PlayerPlayedCard()
    {
        // Reads the card stored as last played, so it must be called after playedCard is set.
        if (FightManager.instance.playedCard.isAttack)
        {
            if(GameManager.instance.useLevelTwo)
            {
                EffectManager.instance.SetEffect("poison",false, 2);
            }
            else
            {
                EffectManager.instance.SetEffect("poison",false, 1);
            }
        }
    }
}
