/*
 * Enemy power that strips a player buff at the start of each enemy turn. EnemyTurnStart lists
 * which of the player's eight buff stats are nonzero, picks one at random and sets it to 0, then
 * raises updateEffect so listeners refresh. On level two this pass runs twice, so up to two
 * different buffs are cleared per turn. playerEffects is a scratch list refilled on every pass.
 */
using System.Collections.Generic;
using UnityEngine;

public class CrystalGolemPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    private GameObject box;

    public PowerScriptableObject thisPower;
    public GameEvent updateEffect;
    /// <summary>
    /// Holds the names of the player's currently nonzero buffs. It is rebuilt by each pass, so its
    /// contents only mean something inside EnemyTurnStart.
    /// </summary>
    public List<string> playerEffects;
    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        box.name = effectBox.name;
    }

    public void UpdatePower()
    {
      
    }

    public void EnemyTurnStart()
    {
        // Cleared first so names left over from the previous turn cannot be picked.
        playerEffects.Clear();
        // This extra level-two pass runs before the common pass below, so a buff zeroed here is
        // already 0 and cannot be listed again.
        if (GameManager.instance.useLevelTwo)
        {
            if (PlayerManager.instance.playerStats.bolsterAmount != 0)
            {
                playerEffects.Add("bolster");
            }
            if (PlayerManager.instance.playerStats.criticalChance != 0)
            {
                playerEffects.Add("critical");
            }
            if (PlayerManager.instance.playerStats.evasionAmount != 0)
            {
                playerEffects.Add("evasion");
            }
            if (PlayerManager.instance.playerStats.fortifyAmount != 0)
            {
                playerEffects.Add("fortify");
            }
            if (PlayerManager.instance.playerStats.regenAmount != 0)
            {
                playerEffects.Add("regen");

            }
            if (PlayerManager.instance.playerStats.strengthenAmount != 0)
            {
                playerEffects.Add("strengthen");

            }
            if (PlayerManager.instance.playerStats.reinforceAmount != 0)
            {
                playerEffects.Add("reinforce");
            }
            if (PlayerManager.instance.playerStats.deflectAmount != 0)
            {
                playerEffects.Add("deflect");
            }

            if (playerEffects.Count != 0)
            {
                // Random.Range with int arguments excludes the upper bound, so the index runs from
                // 0 to Count-1. With three listed buffs, x is 0, 1 or 2.
                int x = Random.Range(0, playerEffects.Count);
                // Each name maps back to the stat it was listed from, and only that stat is
                // zeroed. Negative values are listed too, since the test is != 0.
                if (playerEffects[x] == "bolster")
                {
                    PlayerManager.instance.playerStats.bolsterAmount = 0;
                }
                else if (playerEffects[x] == "critical")
                {
                    PlayerManager.instance.playerStats.criticalChance = 0;
                }
                else if (playerEffects[x] == "evasion")
                {
                    PlayerManager.instance.playerStats.evasionAmount = 0;
                }
                else if (playerEffects[x] == "fortify")
                {
                    PlayerManager.instance.playerStats.fortifyAmount = 0;
                }
                else if (playerEffects[x] == "regen")
                {
                    PlayerManager.instance.playerStats.regenAmount = 0;
                }
                else if (playerEffects[x] == "strengthen")
                {
                    PlayerManager.instance.playerStats.strengthenAmount = 0;
                }
                else if (playerEffects[x] == "deflect")
                {
                    PlayerManager.instance.playerStats.deflectAmount = 0;
                }
                // This is a stand-alone if rather than an else-if, but the name can only equal one
                // string, so exactly one stat is still reset.
                if (playerEffects[x]=="reinforce")
                {
                    PlayerManager.instance.playerStats.reinforceAmount = 0;
                }
            }
            // The event is raised even when no buff was removed.
            updateEffect.Raise();
            // Emptied so the common pass starts from a fresh list.
            playerEffects.Clear();
        }


        // The common pass runs on every level.
        if (PlayerManager.instance.playerStats.bolsterAmount != 0)
        {
            playerEffects.Add("bolster");
        }
        if (PlayerManager.instance.playerStats.criticalChance != 0)
        {
            playerEffects.Add("critical");
        }
        if (PlayerManager.instance.playerStats.evasionAmount != 0)
        {
            playerEffects.Add("evasion");
        }
        if (PlayerManager.instance.playerStats.fortifyAmount != 0)
        {
            playerEffects.Add("fortify");
        }
        if (PlayerManager.instance.playerStats.regenAmount != 0)
        {
            playerEffects.Add("regen");
        }
        if (PlayerManager.instance.playerStats.strengthenAmount != 0)
        {
            playerEffects.Add("strengthen");
        }
        if (PlayerManager.instance.playerStats.reinforceAmount != 0)
        {
            playerEffects.Add("reinforce");
        }
        if (PlayerManager.instance.playerStats.deflectAmount != 0)
        {
            playerEffects.Add("deflect");
        }

        // With no active buffs nothing is cleared, but the event below still fires.
        if (playerEffects.Count != 0)
        {
            int i = Random.Range(0, playerEffects.Count);
            if (playerEffects[i] == "bolster")
            {
                PlayerManager.instance.playerStats.bolsterAmount = 0;
            }
            else if (playerEffects[i] == "critical")
            {
                PlayerManager.instance.playerStats.criticalChance = 0;
            }
            else if (playerEffects[i] == "evasion")
            {
                PlayerManager.instance.playerStats.evasionAmount = 0;
            }
            else if (playerEffects[i] == "fortify")
            {
                PlayerManager.instance.playerStats.fortifyAmount = 0;
            }
            else if (playerEffects[i] == "regen")
            {
                PlayerManager.instance.playerStats.regenAmount = 0;
            }
            else if (playerEffects[i] == "strengthen")
            {
                PlayerManager.instance.playerStats.strengthenAmount = 0;
            }
            else if (playerEffects[i] == "deflect")
            {
                PlayerManager.instance.playerStats.deflectAmount = 0;
            }
            if (playerEffects[i] == "reinforce")
            {
                PlayerManager.instance.playerStats.reinforceAmount = 0;
            }
        }
        updateEffect.Raise();
    }

}
