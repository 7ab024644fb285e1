/*
 * Equipment that, after a fight on a camp hex, raises one random stat by 2 in three places: its
 * modifier, its current value and the matching initial value on the newPlayer object's PlayerCard;
 * nothing in this code takes the bonus back.
 */
using UnityEngine;

public class HolyVestments : MonoBehaviour, IequipmentCard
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

    public void EndOfFight()
    {
        // Only camp hexes trigger the bonus, and fights elsewhere leave stats untouched.
        if (MapData.currentHex.GetComponent<HexInfo>().isCamp)
        {
            // Range(0, 3) gives 0, 1 or 2: 0 picks arcana, 1 picks power and 2 falls to expertise.
            int stat = Random.Range(0, 3);
            if (stat == 0)
            {
                PlayerManager.instance.playerStats.playerArcanaModifier += 2;

                PlayerManager.instance.playerStats.playerArcana += 2;
                // Finds the player card by the object name "newPlayer", so an object with that
                // name must be in the scene.
                GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialArcana += 2;
            }
            else if (stat == 1)
            {
                PlayerManager.instance.playerStats.playerPowerModifier += 2;

                PlayerManager.instance.playerStats.playerPower += 2;
                GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialPower += 2;
            }
            else
            {
                PlayerManager.instance.playerStats.playerExpertiseModifier += 2;

                PlayerManager.instance.playerStats.playerExpertise += 2;
                GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialExpertise += 2;
            }
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
