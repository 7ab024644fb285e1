/*
 * Tracks how many fights the player finished with the Assassinate card and, after a
 * level-dependent number of them, permanently raises the player's expertise by one. The count
 * lives in playerStats.assassinatesPerform, so it carries across fights. The power box's round
 * counter mirrors it: SetPower shows the stored value, and EndOfFight updates it and resets it to
 * zero when the threshold is reached.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class HitList : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    public GameObject box;
    PowerScriptableObject thisPower;
    public CardScriptableObject cardPlayed;
    public int count;
    public int killsNeeded;
    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("PowerEffectHolder").transform);
        box.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, false, thisPower.powerDesc);
        // Seeds the box counter from the persisted count, so a count carried over from earlier
        // fights shows immediately.
        box.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.assassinatesPerform;
        box.GetComponent<EffectBox>().UpdateEffect();
        box.name = effectBox.name;
        UpdatePower();
    }

    public void UpdatePower()
    {   
        box = GameObject.Find("PowerEffectObj");
        if (PlayerManager.instance.playerStats.powerLevel == 0)
        {
            box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPower.powerDesc;
        }
        else if (PlayerManager.instance.playerStats.powerLevel == 1)
        {
            box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPowerTwo.powerDesc;
        }
        else
        {
            box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPowerThree.powerDesc;
        }   
    }

    public void EndOfFight()
    {
        // Only the card recorded as played when the fight ends is checked, by exact name match, so
        // at most one kill is counted per fight.
        cardPlayed = FightManager.instance.playedCard;
        box = GameObject.Find("PowerEffectObj");
        if (cardPlayed.cardName == "Assassinate")
        {
            PlayerManager.instance.playerStats.assassinatesPerform++;
            box.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.assassinatesPerform;
            box.GetComponent<EffectBox>().UpdateEffect();
        }

        // The thresholds are 10, 8 and 6 for power level 0, 1 and higher. The check uses >=, so a
        // count already over the threshold also triggers. Example at level 1: the count is 7, the
        // fight ends on Assassinate, the count becomes 8, expertise rises by 1 and the count drops
        // to 0.
        if (PlayerManager.instance.playerStats.powerLevel == 0)
        {
            if (PlayerManager.instance.playerStats.assassinatesPerform >= 10)
            {
                PlayerManager.instance.playerStats.playerExpertiseModifier += 1;
                PlayerManager.instance.playerStats.playerExpertise += 1;
                // Expertise is raised in three places at once: the modifier, the current value,
                // and the initialExpertise of the player card found as "newPlayer", so that object
                // must exist in the scene.
                GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialExpertise += 1;
                PlayerManager.instance.playerStats.assassinatesPerform = 0;
                box.GetComponent<EffectBox>().rounds = 0;
                box.GetComponent<EffectBox>().UpdateEffect();
            }

        }
        else if (PlayerManager.instance.playerStats.powerLevel == 1)
        {
            if (PlayerManager.instance.playerStats.assassinatesPerform >= 8)
            {
                PlayerManager.instance.playerStats.playerExpertiseModifier += 1;
                PlayerManager.instance.playerStats.playerExpertise += 1;
                GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialExpertise += 1;
                PlayerManager.instance.playerStats.assassinatesPerform = 0;
                box.GetComponent<EffectBox>().rounds = 0;
                box.GetComponent<EffectBox>().UpdateEffect();
            }

        }
        else
        {
            if (PlayerManager.instance.playerStats.assassinatesPerform >= 6)
            {
                PlayerManager.instance.playerStats.playerExpertiseModifier += 1;
                PlayerManager.instance.playerStats.playerExpertise += 1;
                GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialExpertise += 1;
                PlayerManager.instance.playerStats.assassinatesPerform = 0;
                box.GetComponent<EffectBox>().rounds = 0;
                box.GetComponent<EffectBox>().UpdateEffect();
            }

        }
    }
}
