/*
 * Equipping passes the amulet boon asset to BoonManager.SetBoon. RemoveEquipment is empty, so
 * nothing in this class withdraws the boon once it is set.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class AmuletOfScrying : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;
    public BoonScriptableObject amulet;
    public void EquipEquipment()
    {
        BoonManager.instance.SetBoon(amulet);
    }

    public void RemoveEquipment()
    {
       
    }
    
}
