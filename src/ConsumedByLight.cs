/*
 * Resolves when enabled by counting the player's positive and negative boons. Each positive boon
 * heals 20, and each negative boon takes 20 from currentHealth. When negatives are at least as
 * many as positives, a random negative boon is also applied and named in the text. Each outcome's
 * panel is shown only when that outcome applies.
 */
using UnityEngine;
using UnityEngine.UI;

public class ConsumedByLight : MonoBehaviour
{
    public GameObject healDamage;
    public Text healDamageText;
    public GameObject takenDamage;
    public Text takenDamageText;
    public GameObject curseObject;
    public Text curseObjectText;
    BoonScriptableObject curse;
    public void OnEnable()
    {
        int countPos = 0;
        int countNeg = 0;

        foreach (BoonScriptableObject boon in PlayerManager.instance.playerStats.boons)
        {
            if (boon.isPositive)
            {
                countPos++;
            }
            else
            {
                countNeg++;
            }
        }
        if (countPos > 0)
        {
            healDamage.SetActive(true);
            // For example, 3 blessings heal 60.
            Damager.PlayerHeal(countPos * 20);
            healDamageText.text = $"Heal {(countPos *20)} health for your blessings";
        }
        else
        {
            healDamage.SetActive(false);
        }

        if (countNeg > 0)
        {
            takenDamage.SetActive(true);
            // The damage is subtracted from currentHealth directly instead of going through
            // Damager.
            PlayerManager.instance.playerStats.currentHealth -= countNeg * 20;
            takenDamageText.text = $"Take {(countNeg * 20)} damage for your curses";
        }
        else
        {
            takenDamage.SetActive(false);
        }

        // This branch also runs when both counts are 0, so a player with no boons still gets a
        // curse here.
        if (countNeg >= countPos )
        {
            curseObject.SetActive(true);
            curse = BoonManager.instance.GetRandomNegativeBoon();

            // The curse is drawn and applied after counting, so it does not change this event's
            // damage.
            BoonManager.instance.SetBoon(curse);
            curseObjectText.text = $"You feel {curse.boonName}";
        }
        else
        {
            curseObject.SetActive(false);
        }
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }
}
