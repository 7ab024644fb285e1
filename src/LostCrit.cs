/*
 * Status that can make attack cards hit the player again for half their value. CheckCard inspects
 * each played card and, on a hit, deals the extra damage and plays the box animation. The text
 * shown lives only in the EffectBox set up by UseCard.
 */
using UnityEngine;

public class LostCrit : MonoBehaviour, IplayableCard
{

    private int totalValue;
    public CardScriptableObject cardToUse;



    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string descriptionString = string.Empty;

        return descriptionString;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Large chance to perform a critical";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().AlwaysActive();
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

    public void CheckCard()
    {
        if (FightManager.instance.playedCard.isAttack )
        {
            // Range(0, 10) yields 0 to 9, so rnd <= 5 succeeds 6 times in 10.
            int rnd = Random.Range(0, 10);

            if(rnd <= 5)
            {
                // This reads the played card's own effect component. A MonsterTotal of 25 gives
                // 12, because the division is on integers before rounding.
                int amt = Mathf.RoundToInt(FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().MonsterTotal() / 2);
                Damager.PlayerDamage(amt);
                gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            }

        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
