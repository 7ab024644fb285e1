/*
 * Adds 6 expertise and a status box when CheckTiletype finds that the current hex is forest;
 * RemoveExpertise takes the 6 back, using the remembered flag.
 */
using UnityEngine;

public class RangersTunic : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

    public EquipmentScriptableObject thisItem;

    bool isForest;

    void Start()
    {
        isForest = false;
    }

    public void EquipEquipment()
    {
        
    }

    public void RemoveEquipment()
    {
   
    }

    public void CheckTiletype()
    {
        // Needs the exact string "Forest" in hexBg, and any other value counts as not forest.
        if (MapData.currentHex.GetComponent<HexInfo>().hexBg == "Forest")
        {
            isForest = true;
        }
        else
        {
            isForest = false;
        }

        if (isForest)
        {
            PlayerManager.instance.playerStats.playerExpertise += 6;


            box = Instantiate(effectBox,FightManager.instance.playerStatusEffectArea);
            box.GetComponent<EffectBox>().BuildArmorBox(thisItem,false);
        }
    }

    public void RemoveExpertise()
    {
        // isForest must still hold the CheckTiletype result from the same fight, or the 6
        // expertise is not removed.
        if (isForest)
        {
            PlayerManager.instance.playerStats.playerExpertise -= 6;
        }
    }
}
