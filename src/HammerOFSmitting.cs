/*
 * Adds 12 enemy damage to each attack card, but only while the current map hex's HexInfo has
 * hexLost set; SetEffectBox builds the item's status box, which this item never animates.
 */
using UnityEngine;

public class HammerOFSmitting : MonoBehaviour, IequipmentCard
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

    public void PlayerPlayedCard()
    {
        if(MapData.currentHex.GetComponent<HexInfo>().hexLost && FightManager.instance.playedCard.isAttack)
        {
            Damager.EnemyDamage(12);
        }
    }
}
