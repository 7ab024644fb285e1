/*
 * Enemy card that grants armor, then stays as a one-round effect that repeats the next burn card.
 * UseCard places this object under the player status area and sets up its EffectBox. When the
 * played card lists the burn effect type, CardPlayed asks that card's effect object for its
 * MonsterTotal, applies that much burn a second time and removes itself.
 */
using UnityEngine;

public class FireImp : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense;\nThe next burn effect played by Demon Lord is played twice";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        gameObject.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "The next burn effect played by Demon Lord is played twice";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        thisCard = FightManager.instance.playedCard;
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float bossScale = 0.6f;
        if (GameManager.instance.inGame)
        {
            bossScale = FightManager.instance.bossLevel;
        }
        // Example out of game: arcana 5 gives (20+5)*3*0.6 = 45 armor.
        totalValue = Mathf.RoundToInt((20 + GameManager.instance.currentEnemy.enemyArcana) * 3 * bossScale);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }


    public void CardPlayed()
    {
        if (FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.burn))
        {
            // Uses the played card's own MonsterTotal, so the repeat follows the same enemy stats
            // and boss scale as the card just played.
            secondaryValue = FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().MonsterTotal();
            EffectManager.instance.SetEffect("burn", false, secondaryValue);
            RemoveEffect();
        }
    }
}
