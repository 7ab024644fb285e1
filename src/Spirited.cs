/*
 * Boon that grants +1 power, expertise and arcana while the player starts turns at full health,
 * using used so the bonus is not stacked.
 */
using UnityEngine;

public class Spirited : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public bool used;

    public void SetBoon()
    {

    }

    public void StartOfFight()
    {
        used = false;
    }

    public void StartPlayerTurn()
    {
      // At full health the bonus is added once and later full-health turns skip it; below full an
      // applied bonus is taken back. Example: full turn gives +1, next full turn nothing, a
      // damaged turn gives -1.
      if(PlayerManager.instance.playerStats.currentHealth >= PlayerManager.instance.playerStats.maxHealth)
        {
            if(!used)
            {
                used = true;
                PlayerManager.instance.playerStats.playerPowerModifier++;
                PlayerManager.instance.playerStats.playerExpertiseModifier++;
                PlayerManager.instance.playerStats.playerArcanaModifier++;
                
            }
        }
      else
        {
            if(used)
            {
                PlayerManager.instance.playerStats.playerPowerModifier--;
                PlayerManager.instance.playerStats.playerExpertiseModifier--;
                PlayerManager.instance.playerStats.playerArcanaModifier--;

            }
            used = false;
          
        }
    }

    public void EndEffect()
    {
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }
}
