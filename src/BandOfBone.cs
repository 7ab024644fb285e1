/*
 * When SetEffectBox runs on a map hex marked as lost, shows the item's effect box and adds 0.15 to
 * the player's damage mitigation, and EndOfFight subtracts it again. The used flag records whether
 * the bonus was added, so EndOfFight removes it only after SetEffectBox actually applied it.
 */
using UnityEngine;

public class BandOfBone : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public bool used;
    public void EquipEquipment()
    {

    }
    public void RemoveEquipment()
    {
    }

    public void EndOfFight()
    {
        if (used == true)
        {
            PlayerManager.instance.playerStats.damageMitigation -= 0.15f;
            used = false;
        }
    }

    public void SetEffectBox()
    {
        if(MapData.currentHex.GetComponent<HexInfo>().hexLost == true)
        {
            used = true;
        }
        else
        {
            used = false;
        }

        if(used == true)
        {
            //start effectbox
            box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
            //set specific details
            box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
            PlayerManager.instance.playerStats.damageMitigation += 0.15f;
        }
        //don't start if not used
    }
}
