/*
 * Becomes a status box in the player's effect area that adds extra damage to later attack cards,
 * as many as player expertise. UseCard stores that count in turns and copies it to the box's
 * rounds. CheckCritical runs on each attack card played: it deals the bonus, counts down, and
 * destroys the box once turns reaches zero.
 */
using UnityEngine;

public class Trueshot : MonoBehaviour, IplayableCard
{
    int turns;

    public GameEvent updateEffect;

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        GetTotal(); //this is for debugging the addCards 


        string trueshotText = LocalMan.instance.ToTranslate("TrueShotDes", true, turns);
        string consText = LocalMan.instance.ToTranslate("Consumed");

        string newDesc = trueshotText + ";\n" + consText;
        return newDesc;

    }

    /// <summary>
    /// Add effect to player; Remove after critical
    /// </summary>
    public void UseCard(bool player)
    {


        GetTotal();
        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Next " + turns.ToString() + " attacks deal critical damage";
        gameObject.GetComponent<EffectBox>().rounds = turns;
        gameObject.GetComponent<EffectBox>().UpdateEffect();



    }
    public int GetTotal()
    {
        turns = PlayerManager.instance.playerStats.playerExpertise;
        return turns;
    }

    public int MonsterTotal()
    {
        return 0;
    }


    public void CheckCritical()
    {

        if (FightManager.instance.playedCard.isAttack)
        {
            // The bonus is half of the played attack's own GetTotal with integer division, so an
            // attack total of 25 adds 12 more damage.
            int enemyssDamage = Mathf.RoundToInt(FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().GetTotal()/2);
            Damager.EnemyDamage(enemyssDamage);
            turns = turns - 1;
            gameObject.GetComponent<EffectBox>().rounds = turns;
            gameObject.GetComponent<EffectBox>().UpdateEffect();
            gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Next</b> " + turns.ToString() + " attacks deal critical damage";

            // If turns starts at 0, the first attack takes it to -1, which this check also
            // catches.
            if (turns <= 0)
            {
                Destroy(gameObject);
            }

        }

    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
