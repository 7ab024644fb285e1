using UnityEngine;

public class ReinforcingShrooms : MonoBehaviour, IequipmentCard
{
    public EquipmentScriptableObject thisItem;

    /// <summary>
    /// Random.Range with ints excludes the upper bound, so statBonus is 0, 1 or 2, each picking one
    /// stat for +3.
    /// </summary>
    public void EquipEquipment()
    {
        int statBonus = Random.Range(0,3);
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
    /// Removal does not know which stat was raised, so it takes 2 from every stat and clamps each
    /// at zero.
    /// </summary>
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana-=2;
            if(PlayerManager.instance.playerStats.playerArcana<0) PlayerManager.instance.playerStats.playerArcana = 0;
        PlayerManager.instance.playerStats.playerPower-=2;
            if(PlayerManager.instance.playerStats.playerPower<0) PlayerManager.instance.playerStats.playerPower = 0;
        PlayerManager.instance.playerStats.playerExpertise-=2;
            if(PlayerManager.instance.playerStats.playerExpertise<0) PlayerManager.instance.playerStats.playerExpertise = 0;
    }

}
