/*
 * Enemy card that deals damage from the enemy's arcana and then, instead of being destroyed, sets
 * a boon and moves its own object into the player's status area as a lasting effect box. CheckBite
 * takes 5 health per call, and EndBite or RemoveEffect destroys the object.
 */
using UnityEngine;

public class CorruptedBreath : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;

    public BoonScriptableObject plagueBoon;
    public string GetCardDescription(bool player){
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n" + "<b>Death Plague</b>";
        return description;
    }
    public void UseCard(bool player){
        MonsterTotal();
        Damager.PlayerDamage(totalValue);

        // Unlike MonsterTotal, this reads FightManager.instance without a null check, so the card
        // can only be used during a fight.
        thisCard = FightManager.instance.playedCard;
        BoonManager.instance.SetBoon(plagueBoon);
        this.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        this.gameObject.GetComponent<EffectBox>().effectDescription.text = "Suffer 5 damage at the start of turn";
        this.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        this.gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public void CheckBite()
    {
        // Lowers currentHealth directly rather than through Damager; the 5 has to match the text
        // set in UseCard.
        PlayerManager.instance.playerStats.currentHealth -= 5;
    }
    public void EndBite()
    {
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        if (FightManager.instance != null)
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana * 8 + 40) * FightManager.instance.bossLevel);
        else
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana * 8 + 40));
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
