/*
 * Enemy power that shows its box under "EnemyPowerArea" and applies expose 1 in reaction to the
 * player's cards.
 */
using UnityEngine;

public class WolfPower : MonoBehaviour, Ipower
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
    { ; } 

    public void PlayerPlayedCard()
    {
        // On level two every played card adds expose; otherwise only cards that are not attacks
        // do.
        if(GameManager.instance.useLevelTwo)
            EffectManager.instance.SetEffect("expose", false, 1);
        else if(!FightManager.instance.playedCard.isAttack)
            EffectManager.instance.SetEffect("expose", false, 1);
    }
}
