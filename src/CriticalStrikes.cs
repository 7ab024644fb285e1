/*
 * Status card that, for the player's next three attack cards, deals extra damage equal to half of
 * each attack's total. UseCard parks it in the status area with a three-round counter;
 * CheckCritical counts down on each attack and destroys the object when the count reaches 0.
 */
using UnityEngine;


public class CriticalStrikes : MonoBehaviour, IplayableCard
{
    int turns;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        string gainDescription = LocalMan.instance.ToTranslate("CriticalStrikesDesc", false, 25);

        string description = gainDescription;

        return description;

    }



    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        GetTotal();


        turns = 3;
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Next</b> 3 attacks deal critical damage";
        gameObject.GetComponent<EffectBox>().rounds = turns;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal() /*Get Card total*/
    {
        return 0;
    }

    public int MonsterTotal() /*Get Card total*/
    {
        return 0;
    }

    public void CheckCritical()
    {
        // Non-attack cards leave the counter unchanged.
        if (FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();

            // GetTotal() / 2 is integer division before RoundToInt, so an attack total of 25 adds
            // 12, not 13.
            int totalValue = Mathf.RoundToInt(FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().GetTotal() / 2);
            Damager.EnemyDamage(totalValue);
            // The effect box's rounds and text are refreshed with the new count, so 3 becomes 2
            // after the first attack.
            turns--;
            gameObject.GetComponent<EffectBox>().rounds = turns;
            gameObject.GetComponent<EffectBox>().UpdateEffect();
            gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Next</b> " + turns.ToString() + " attacks deal critical damage";
            if (turns <= 0) Destroy(gameObject);
        }

    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
