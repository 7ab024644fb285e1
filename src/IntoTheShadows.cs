/*
 * Plays a card that adds 2 to the player's expertise modifier and then stays on as a status
 * effect, cancelling attack cards reported through EnemyAttacked until the turn counter lets the
 * end of a turn remove it.
 */
using UnityEngine;

public class IntoTheShadows : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// Starts at 1, so the first StartOfPlayerTurn makes it 0 and the next EndOfPlayerTurn removes
    /// the effect.
    /// </summary>
    public int turn = 1;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string cardDescription = "Defend all attack damage for 1 turn;\nGain +2 Expertise until end of next turn;\n<b>Consumed</b>";
        return cardDescription;
    }

    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.playerExpertiseModifier += 2;

        thisCard = FightManager.instance.playedCard;


        // Moving the card object into the status area keeps it alive as an effect instead of
        // discarding it.
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Defend all attack damage next turn";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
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

    public void StartOfPlayerTurn()
    {
        turn -= 1;
    }

    public void EnemyAttacked()
    {
        if (FightManager.instance.playedCard.isAttack == true)
        {
            // Destroying the played card object and clearing both fields drops the attack.
            Destroy(FightManager.instance.cardPlayedObj);
            FightManager.instance.cardPlayedObj = null;
            FightManager.instance.cardActuallyPlayed = false;
        }

    }

    public void EndOfPlayerTurn()
    {
        if(turn != 1)
        {
            RemoveEffect();
        }
    }

    public void EndEffect()
    {
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        // Takes back the +2 added in UseCard.
        PlayerManager.instance.playerStats.playerExpertiseModifier -= 2;

        Destroy(gameObject);

    }
}
