/*
 * Adds three shuriken cards to the player's draw the first time a hand is dealt in a fight. The
 * used flag limits this to once until SetEffectBox or EndOfFight clears it.
 */
using UnityEngine;

public class Bombs : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;
    public CardScriptableObject shuriken;
    /// <summary>
    /// True once the shurikens have been queued, which blocks repeats within the same fight.
    /// </summary>
    public bool used;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);

        used = false;
    }

    public void HandDealt()
    {
        if (!used)
        {
            for (int i = 0; i < 3; i++)
            {
                FightManager.instance.CardtoDraw(shuriken);
            }

            used = true;
        }
    }

    public void EndOfFight()
    {
        used = false;
    }
}
