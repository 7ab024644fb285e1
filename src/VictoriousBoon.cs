/*
 * Boon that adds 3 to the player's power, expertise and arcana modifiers whenever StartOfFight
 * runs; EndEffect unregisters the boon and destroys its object.
 */
using UnityEngine;

public class VictoriousBoon : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartOfFight()
    {
        PlayerManager.instance.playerStats.playerPowerModifier += 3;
        PlayerManager.instance.playerStats.playerExpertiseModifier += 3;
        PlayerManager.instance.playerStats.playerArcanaModifier += 3;
    }

    public void EndEffect()
    {
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }

}
