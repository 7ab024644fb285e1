/*
 * Raises one randomly chosen stat among Arcana, Power and Expertise by 3 on equip. It records the
 * choice in raisedStat so removal can take it back.
 */
using UnityEngine;

public class ReinforcingShrooms : MonoBehaviour, IequipmentCard
{
    public EquipmentScriptableObject thisItem;
    /// <summary>
    /// Minus 1 means nothing is raised, so RemoveEquipment then subtracts 0 from every stat.
    /// </summary>
    private int raisedStat = -1;

    public void EquipEquipment()
    {
        // Integer Random.Range excludes the upper bound, so the result is 0, 1 or 2.
        int statBonus = Random.Range(0,3);
        raisedStat = statBonus;
        if(statBonus == 0)
        {
            PlayerManager.instance.playerStats.playerArcana += 3;
        }else if(statBonus == 1)
        {
            PlayerManager.instance.playerStats.playerPower += 3;
        }
        else
        {
            PlayerManager.instance.playerStats.playerExpertise +=3;
        }
    }

    /// <summary>
    /// Removal takes 3 back from the stat that was raised on equip and clamps each
    /// at zero.
    /// </summary>
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana-= raisedStat == 0 ? 3 : 0;
            if(PlayerManager.instance.playerStats.playerArcana<0) PlayerManager.instance.playerStats.playerArcana = 0;
        PlayerManager.instance.playerStats.playerPower-= raisedStat == 1 ? 3 : 0;
            if(PlayerManager.instance.playerStats.playerPower<0) PlayerManager.instance.playerStats.playerPower = 0;
        PlayerManager.instance.playerStats.playerExpertise-= raisedStat == 2 ? 3 : 0;
            if(PlayerManager.instance.playerStats.playerExpertise<0) PlayerManager.instance.playerStats.playerExpertise = 0;
        // Reset so a second removal without a new equip changes nothing.
        raisedStat = -1;
    }

}
