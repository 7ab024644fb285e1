/*
 * The first time HandDealt runs in a fight, it adds three copies of the shuriken card through
 * CardtoDraw. The used flag then blocks later hands. SetEffectBox and EndOfFight both clear the
 * flag, so the next fight grants the three copies again.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class Shurikens : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;
    public CardScriptableObject shuriken;
    public bool used;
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
        used = false;
    }
    public void HandDealt()
    {
        if(!used)
        {
            for(int i = 0; i < 3; i++)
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
