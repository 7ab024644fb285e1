/*
 * Each attack card adds 6 enemy damage and has a four-in-ten chance to apply expose 4 through
 * EffectManager.
 */
using UnityEngine;

public class Claymore : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void PlayerAttacked()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            Damager.EnemyDamage(6);
            int temp = UnityEngine.Random.Range(0, 10);
            // The roll is 0 to 9; 0, 1, 2 or 3 pass, which is four of ten outcomes.
            if (temp <= 3)
            {
                EffectManager.instance.SetEffect("expose", true, 4);
            }
        }
    }
}
