/*
 * Gives +2 power, expertise and arcana modifiers while health is at or below half, and takes them
 * back when health rises above half or the fight ends. isUnder records whether the bonus is
 * applied, so it is never added or removed twice.
 */
using UnityEngine;

public class SpartanHelmet : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;
    public bool isUnder;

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
        isUnder = false;
    }

    public void CheckHealth()
    {
        // Both values are cast to float, because integer division would make 40/100 zero; 40 of
        // 100 gives 0.4, which is at or below the 0.5 line.
        float temp = (float)PlayerManager.instance.playerStats.currentHealth / (float)PlayerManager.instance.playerStats.maxHealth;

        if (temp <= 0.50f)
        {
            if (isUnder)
            {
                return;
            }
            else
            {
                isUnder = true;
                PlayerManager.instance.playerStats.playerPowerModifier += 2;
                PlayerManager.instance.playerStats.playerExpertiseModifier += 2;
                PlayerManager.instance.playerStats.playerArcanaModifier += 2;
            }
        }
        else if(isUnder)
        {
            isUnder = false;
            PlayerManager.instance.playerStats.playerPowerModifier -= 2;
            PlayerManager.instance.playerStats.playerExpertiseModifier -= 2;
            PlayerManager.instance.playerStats.playerArcanaModifier -= 2;
        }
    }

    public void EndOfFight()
    {
        // Taking the bonus back at fight end keeps it from carrying into the next fight.
        if (isUnder)
        {
            PlayerManager.instance.playerStats.playerPowerModifier -= 2;
            PlayerManager.instance.playerStats.playerExpertiseModifier -= 2;
            PlayerManager.instance.playerStats.playerArcanaModifier -= 2;
            isUnder = false;
        }
    }
}
