/*
 * StartOfFIght makes the fight manager's potion button non-interactable. EndEffect unregisters the
 * boon and destroys its object.
 */
using UnityEngine;

public class Intolerant : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartOfFIght()
    {
        FightManager.instance.potionButton.interactable = false;
    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }
}
