/*
 * Each PlayerTurnStart plays the effect box animation and deals damage to the enemy based on the
 * current hex level. It also rewrites the shared boon description with that value, so the text
 * follows the hex the player is on.
 */
using UnityEngine;

public class MysteriousEggboon : MonoBehaviour, Iboon
{
    public int damageToDeal;

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

        // For example, hex level 3 gives (1+3)*10 = 40 damage.
        damageToDeal = (1 + MapData.currentHex.GetComponent<HexInfo>().hexLevel) * 10;
        thisboon.boonDescription = "Deal " + damageToDeal.ToString() + " damage at the start of every turn";
    }

    public void PlayerTurnStart()
    {
        GetComponent<EffectBox>().TriggerEffectAnimation();

        damageToDeal = (1 + MapData.currentHex.GetComponent<HexInfo>().hexLevel) * 10;
        thisboon.boonDescription = "Deal " + damageToDeal.ToString() + " damage at the start of every turn";

        Damager.EnemyDamage(damageToDeal);
    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);

    }
}
