/*
 * Each fight picks one of three stat modifiers at random and raises it by 1; EndOfFight lowers the
 * same modifier using the stored pick in stat.
 */
using UnityEngine;

public class HelmOfBattle : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

    public int stat;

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

        // Random.Range with int arguments excludes the upper bound, so stat is 0, 1 or 2,
        // selecting the arcana, expertise or power modifier.
        stat = Random.Range(0, 3);
        if(stat == 0)
        {
            PlayerManager.instance.playerStats.playerArcanaModifier++;
        }
        else if( stat == 1)
        {
            PlayerManager.instance.playerStats.playerExpertiseModifier++;
        }
        else if (stat == 2)
        {
            PlayerManager.instance.playerStats.playerPowerModifier++;
        }
    }

    public void EndOfFight()
    {
        // Must pair with SetEffectBox: stat holds only the latest pick, so one EndOfFight call
        // undoes one bonus.
        if (stat == 0)
        {
            PlayerManager.instance.playerStats.playerArcanaModifier--;
        }
        else if (stat == 1)
        {
            PlayerManager.instance.playerStats.playerExpertiseModifier--;
        }
        else if (stat == 2)
        {
            PlayerManager.instance.playerStats.playerPowerModifier--;
        }
    }
}
