/*
 * StartOfFight sets this object's effect box text and lowers the player's expertise, power and
 * arcana modifiers by one each. EndOfFight raises them back by one and then removes the boon, so
 * the penalty lasts a single fight. EndEffect just unregisters the boon and destroys the object.
 */
using UnityEngine;

public class WeakenedNegative : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartOfFight()
    {
        gameObject.GetComponent<EffectBox>().effectDescription.text = "-1 to all stats";
        PlayerManager.instance.playerStats.playerExpertiseModifier--;
        PlayerManager.instance.playerStats.playerPowerModifier--;
        PlayerManager.instance.playerStats.playerArcanaModifier--;
    }

    public void EndOfFight()
    {
        PlayerManager.instance.playerStats.playerExpertiseModifier++;
        PlayerManager.instance.playerStats.playerPowerModifier++;
        PlayerManager.instance.playerStats.playerArcanaModifier++;

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);
    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }
}
