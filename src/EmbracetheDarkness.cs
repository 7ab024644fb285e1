/*
 * Applies its whole effect as soon as it is shown. Each held blessing costs 20 health, each held
 * curse heals 20, and a new random curse is added when blessings are at least as many as curses.
 * Only the pages for effects that happened are shown.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class EmbracetheDarkness : MonoBehaviour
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
        int positiveQuant = 0;
        int negativeQuant = 0;
        foreach (BoonScriptableObject boon in PlayerManager.instance.playerStats.boons)
        {
            if (boon.isPositive)
            {
                positiveQuant++;
            }
            else
            {
                negativeQuant++;
            }
        }
        // Damage is taken straight from currentHealth, while healing goes through Damager. With 3
        // blessings and 1 curse, the player takes 60, heals 20 and gains a curse.
        if (positiveQuant > 0)
        {
            takenDamage.SetActive(true);
            PlayerManager.instance.playerStats.currentHealth -= (20 * positiveQuant);
            takenDamageText.text = "Take " + (20 * positiveQuant) + " damage for your blessings";
        }
        else
        {
            takenDamage.SetActive(false);
        }
        if (negativeQuant > 0)
        {
            healDamage.SetActive(true);
            Damager.PlayerHeal(20 * negativeQuant);
            healDamageText.text = "Heal " + (20 * negativeQuant) + " health for your curses";
        }
        else
        {
            healDamage.SetActive(false);
        }
        // A tie includes zero of each, so a player with no boons still receives a curse. The
        // counts are taken before that curse is added.
        if (positiveQuant >= negativeQuant)
        {
            curseObject.SetActive(true);
            curse = BoonManager.instance.GetRandomNegativeBoon();
            BoonManager.instance.SetBoon(curse);
            curseObjectText.text = "You feel " + curse.boonName;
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
