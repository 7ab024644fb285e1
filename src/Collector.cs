/*
 * Tracks the distinct enemy names defeated while equipped and, at set thresholds, permanently
 * raises Power, Arcana and Expertise by 1. Equipping clears the name list. SetEffectBox shows the
 * list's size as the box's round counter. EndOfFight adds the current enemy if it is new, then
 * checks the thresholds.
 */
using UnityEngine;

public class Collector : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

    public EquipmentScriptableObject thisItem;
    public int statsGained = 1;
    public int neededTokill = 10;
    public int needToKillInt;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.collectorCount.Clear();
    }

    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, true);
        box.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.collectorCount.Count;
        box.GetComponent<EffectBox>().UpdateEffect();
    }

    public void EndOfFight()
    {
        // The threshold scales with the bonuses already given: 10 names for the first, then 20, 30
        // and so on, because statsGained grows after each bonus.
        needToKillInt = neededTokill * statsGained;
        // A repeat enemy adds nothing, and no threshold check runs for it.
        if(!PlayerManager.instance.playerStats.collectorCount.Contains(GameManager.instance.currentEnemy.enemyName))
        {
            PlayerManager.instance.playerStats.collectorCount.Add(GameManager.instance.currentEnemy.enemyName);
            int count = PlayerManager.instance.playerStats.collectorCount.Count;

            // From 45 names onward, every new enemy calls TrophyWall again.
            if(count>=45)
            {
                AchievmentManager.instance.TrophyWall();
            }

            if(count>=needToKillInt)
            {
                statsGained++;
                // Raises the base values on the newPlayer card and the modifiers as well as the
                // current stats, and removal does not undo any of these.
                GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialPower += 1;
                GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialArcana += 1;
                GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialExpertise += 1;
                PlayerManager.instance.playerStats.playerExpertiseModifier += 1;
                PlayerManager.instance.playerStats.playerPowerModifier += 1;
                PlayerManager.instance.playerStats.playerArcanaModifier += 1;
                PlayerManager.instance.playerStats.playerPower++;
                PlayerManager.instance.playerStats.playerExpertise++;
                PlayerManager.instance.playerStats.playerArcana++;

            }

        }
    }
}
