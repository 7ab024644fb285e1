using UnityEngine;

public class Terminal : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void CheckPlayedCard()
    {

        // Destroying the played card object, clearing the fight manager's reference and resetting
        // cardActuallyPlayed together undo the play of any card that carries a cleanse effect.
        if (FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.cleanse))
        {
            Destroy(FightManager.instance.cardPlayedObj);
            FightManager.instance.cardPlayedObj = null;
            FightManager.instance.cardActuallyPlayed = false;
        }

    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);
    }
}
