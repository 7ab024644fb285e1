/*
 * Enemy power that reacts when PlayerPlayedCard is called. A consumable card gives the player
 * poison 15, and in level two it also sets strengthen and reinforce effects at 3.
 */
using UnityEngine;

public class NecromancerPower : MonoBehaviour, Ipower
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
        // Non-consumable cards trigger nothing.
        if (FightManager.instance.playedCard.isConsumable)
        {
            //Add poison
            EffectManager.instance.SetEffect("poison", false, 15);

            if(GameManager.instance.useLevelTwo)
            {
                EffectManager.instance.SetEffect("strengthen", false, 3);
                EffectManager.instance.SetEffect("reinforce", false, 3);
            }
        }
    }
}
