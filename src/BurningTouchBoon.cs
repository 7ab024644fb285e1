/*
 * Boon that sets the burn effect with value 5 each time the played card is an attack; ending it
 * unregisters and destroys it.
 */
using UnityEngine;

public class BurningTouchBoon : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void PlayerPlayedCard()
    {
        
        if(FightManager.instance.playedCard.isAttack)
        {
            EffectManager.instance.SetEffect("burn", true, 5);
        }
    }

    public void EndEffect()
    {
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }

}
