/*
 * Card that stays in play as a status effect. Instead of destroying itself, UseCard moves its own
 * object under the player's status effect area and configures its EffectBox. GetTotal rolls a
 * random percentage into totalValue, and EndOfFight turns it into extra gold taken from the
 * current enemy's gold drop, added to both the player's gold and the progress total.
 */
using UnityEngine;

public class RaiseTheAnte : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    /// <summary>
    /// Bonus gold percentage. It is public and gets reassigned by every GetTotal call, including
    /// the call the description makes.
    /// </summary>
    public int totalValue;
    /// <summary>
    /// Set in GetTotal to (expertise+1)*(1+luck) alongside the roll.
    /// </summary>
    public int secondaryVal;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string gainDefenseString = LocalMan.instance.ToTranslate("RaiseTheAnteDesc", false, 0);
        string consume = LocalMan.instance.ToTranslate("Consumed", false, 0);
        string description = gainDefenseString + ";\n" + consume;            
        return description;
    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;
        // This rerolls, so the percentage stored for the fight can differ from the one rolled when
        // the description was built.
        GetTotal();
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        // This effect text is built in English here, not through LocalMan.
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Gain an additional " + totalValue.ToString() + "% gold at the end of fight";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        secondaryVal = (PlayerManager.instance.playerStats.playerExpertise + 1) * (1 + PlayerManager.instance.playerStats.playerLuck);
        // The int overload of Random.Range excludes its upper bound, so this rolls 1 to expertise
        // inclusive. With expertise 0 the range is (1,1), which returns 1.
        totalValue = Random.Range(1, PlayerManager.instance.playerStats.playerExpertise + 1);        
        // Expertise 3 and luck 1 with a roll of 2 give 2*(1+1) = 4 percent.
        totalValue *= (1 + PlayerManager.instance.playerStats.playerLuck);
        return totalValue;
    }

    public void EndOfFight()
    {
        // Dividing by 100f keeps the math in floating point. A 4 percent bonus on a 50 gold drop
        // gives 50*0.04 = 2 extra gold.
        float multiplier = totalValue/100f;
        int addedGold = Mathf.RoundToInt(GameManager.instance.currentEnemy.goldDrop * multiplier);
        PlayerManager.instance.playerStats.playerGold += addedGold;
        PlayerManager.instance.PlayerProgress.goldEarned += addedGold;
    }

    public int MonsterTotal() //This does nothing here
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
