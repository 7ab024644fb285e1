/*
 * A card that becomes a one-round status effect box when played. CheckCritical, when called while
 * the played card is an attack, asks that card's effect object for its GetTotal and deals half of
 * it as extra enemy damage, then removes the box. A non-attack leaves the box in place.
 */
using UnityEngine;

public class CalledShot : MonoBehaviour, IplayableCard
{
    public GameEvent updateEffect;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string text = "Next attack played performs a <b>critical</b>;" + "\n<b>Consumed</b>";
        return (text);
    }

    public void UseCard(bool player)
    {
        // From here thisCard holds the card currently in play, as reported by FightManager.
        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Next</b> attack deals critical damage";
        gameObject.GetComponent<EffectBox>().rounds = 1;

        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void CheckCritical()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            // The played card's GetTotal recomputes its damage from current stats. That result is
            // the base for the bonus.
            int damage = FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().GetTotal();

            // damage / 2 is integer division done before rounding, so odd totals round down. For
            // example, 15 becomes 7 and 30 becomes 15.
            int cehckVal = Mathf.RoundToInt(damage/2);

            Damager.EnemyDamage(cehckVal);
            Destroy(gameObject);

            
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
