/*
 * Offers a rest. Continue heals by the player's maximum health, shows the vial of fire card and
 * raises restedEvent. LeaveWith then adds that card to the potion deck and closes the event.
 */
using UnityEngine;

public class Campfire : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject passedArea;
    public GameObject cardObj;
    public CardScriptableObject vialOfFire;
    public GameEvent restedEvent;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        passedArea.SetActive(false);
        passedArea.AddComponent<CanvasGroup>();
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void LeaveWith()
    {

        // The vial goes into potionDeck, not playerDeck.
        PlayerManager.instance.playerStats.potionDeck.Add(vialOfFire) ;
        Leave();
    }

    public void Continue()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, passedArea);
        Damager.PlayerHeal(PlayerManager.instance.playerStats.maxHealth);
        cardObj.GetComponent<CardBuilder>().BuildCard(true, vialOfFire);
        restedEvent.Raise();
    }
}
