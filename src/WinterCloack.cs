/*
 * On a mountain hex, CheckTiletype builds a status box and enables AddArmor, which then adds 15
 * armor each time it runs.
 */
using UnityEngine;

public class WinterCloack : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

    public EquipmentScriptableObject thisItem;

    bool isMountain;

    void Start()
    {
        isMountain = false;
    }

    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }

    public void CheckTiletype()
    {
        // Needs the exact string "Mountain" in hexBg, and any other value turns the bonus off.
        if (MapData.currentHex.GetComponent<HexInfo>().hexBg == "Mountain")
        {
            isMountain = true;
            box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
            box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
        }
        else
        {
            isMountain = false;
        }

    }

    public void AddArmor()
    {
        // isMountain holds the result of the latest CheckTiletype call.
        if(isMountain)
        {
            PlayerManager.instance.playerStats.playerArmor += 15;
        }
    }
}
