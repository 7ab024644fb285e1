/*
 * Equipment that acts at the start of each player turn: it calls EffectManager's poison effect
 * with the flag false and twice the player's poisonAmount. SetEffectBox shows the item's icon in
 * the fight's status area.
 */
using UnityEngine;

public class OrbOfPestilence : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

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

    public void StartplayerTurn()
    {
        // With a poisonAmount of 3 the call passes 6; with 0 it passes 0.
        EffectManager.instance.SetEffect("poison", false, (PlayerManager.instance.playerStats.poisonAmount * 2));
    }
}
