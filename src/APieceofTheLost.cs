/*
 * Equipment effect that deals 25 damage to the enemy when the played card is an attack and the
 * current map hex is flagged as lost. Unlike most equipment boxes, its status box goes in the
 * enemy's effect area.
 */
using UnityEngine;
using UnityEngine.UI;

public class APieceofTheLost : MonoBehaviour,IequipmentCard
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
        box = Instantiate(effectBox, FightManager.instance.enemyStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void PlayerPlayedCard()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            if (MapData.currentHex.GetComponent<HexInfo>().hexLost)
            {
                Damager.EnemyDamage(25);
            }
        } 
    }
}
