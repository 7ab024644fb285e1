/*
 * SetEffectBox applies a bleed of 15. At each player turn start, if the last played card exists
 * and was an attack, a further bleed of 1 is applied.
 */
using UnityEngine;

public class SkinningKnife : MonoBehaviour, IequipmentCard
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

    public void StartOfPlayerTurn()
    {
        if(FightManager.instance.playedCard != null && FightManager.instance.playedCard.isAttack)
        {
            EffectManager.instance.SetEffect("bleed", true, 1);
        }
    }

    public void SetEffectBox()
    {
        EffectManager.instance.SetEffect("bleed", true, 15);
    }
}
