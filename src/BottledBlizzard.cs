/*
 * Equipment effect that applies the "frost" effect through EffectManager, passing true and 4, each
 * time PlayerPlayedCard sees an attack card. SetEffectBox builds its box in the player's status
 * area.
 */
using UnityEngine;
using UnityEngine.UI;

public class BottledBlizzard : MonoBehaviour,IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;

    public EquipmentScriptableObject thisItem;

    int currentBurn;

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
        if (FightManager.instance.playedCard.isAttack)
        {
            EffectManager.instance.SetEffect("frost", true, 4);
        }
    }
}
