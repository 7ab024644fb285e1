/*
 * Removes one equipped item from the player. UseCard takes the first non-null slot in
 * playerEquipment. It unequips the item through the IequipmentCard on the scene object named after
 * its slot number, destroys that object, clears the slot and then destroys the card object.
 */
using UnityEngine;

public class ReturnToDust : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    EquipmentScriptableObject thisEquipment;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string description = "<b><i>Destroy</i></b> a random piece of equipment";
        return description;
    }

    public void UseCard(bool player)
    {
        int i = 0;
        // The scan stops at the first non-null entry or after slots 0 to 6. On a fresh object
        // thisEquipment starts null, so the scan runs.
        while(thisEquipment == null && i < 7)
        {
            thisEquipment = PlayerManager.instance.playerStats.playerEquipment[i];
            i++;
        }

        if(thisEquipment != null)
        {
            // The slot is taken from the item's equipmentSlot, not from the loop index, and it
            // names both the scene object and the array entry to clear.
            int slot = (int)thisEquipment.equipmentSlot;

            GameObject go = GameObject.Find(slot.ToString());

            // This needs an object with that exact numeric name to exist, or go is null.
            go.GetComponent<IequipmentCard>().RemoveEquipment();

            Destroy(go);

            PlayerManager.instance.playerStats.playerEquipment[slot] = null;
        }
        

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
