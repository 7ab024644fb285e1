/*
 * Costs one max energy and two hand cards while equipped, returned on removal. Check wipes the
 * player's ailments and buffs alike, restores attacking and defending, and then raises
 * updateEffect so listeners can redraw. SetEffectBox builds the item's status box.
 */
using UnityEngine;

public class HelmOftheConqueror : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;
    public GameEvent updateEffect;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy -= 1;
        PlayerManager.instance.playerStats.handSize -= 2;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy += 1;
        PlayerManager.instance.playerStats.handSize += 2;
    }

    public void Check()
    {
        // Every amount is set to zero rather than lowered, so each effect is removed whatever its
        // size.
        PlayerManager.instance.playerStats.poisonAmount = 0;
        PlayerManager.instance.playerStats.exposeAmount = 0;
        PlayerManager.instance.playerStats.burnAmount = 0;
        PlayerManager.instance.playerStats.frostAmount = 0;
        PlayerManager.instance.playerStats.isStunned = false;
        PlayerManager.instance.playerStats.weakenedAmount = 0;
        // Strengthen is cleared too, so positive effects are lost along with harmful ones.
        PlayerManager.instance.playerStats.strengthenAmount = 0;
        PlayerManager.instance.playerStats.bleedAmount = 0;
        PlayerManager.instance.playerStats.shockAmount = 0;
        PlayerManager.instance.playerStats.canDefend = true;
        PlayerManager.instance.playerStats.canAttack = true;
        updateEffect.Raise();
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
