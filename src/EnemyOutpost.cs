/*
 * Runs an enemy-outpost encounter where the player can leave, requeue the event later in the event
 * order, or attack. Attacking switches to the fight page. FightCultist then fights a random
 * unlocked camp enemy, sets camp flags on FightManager and destroys the event object.
 */
using UnityEngine;
using DG.Tweening;

public class EnemyOutpost : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject FightArea;

    public EnemyScriptableObject cultist;

    private void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        FightArea.SetActive(false);
        FightArea.AddComponent<CanvasGroup>();
    }

    public void Resend()
    {
        int numOfEvents = GameManager.instance.eventOrder.Count;
        // Same reinsertion as the church: between 4 and 2 places from the end, kept at or after
        // the start of the queue when fewer than 4 events are queued.
        numOfEvents = Random.Range(Mathf.Max(0, numOfEvents - 4), Mathf.Max(0, numOfEvents - 1));
        GameManager.instance.eventOrder.Insert(numOfEvents, EventManager.instance.currentEvent);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void Attack()
    {
        EventManager.instance.PageTurned();

        EventManager.instance.SwitchPages(initialArea, FightArea);
    }

    public void FightCultist()
    {
        int randNum = UnityEngine.Random.Range(0, GameManager.instance.EnemeyDatabase.UnlockedCampEnemies.Count);
        // Instantiate makes a copy of the chosen enemy asset, so the fight works on its own
        // instance. The copy replaces whatever was assigned to cultist.
        cultist = Instantiate(GameManager.instance.EnemeyDatabase.UnlockedCampEnemies[randNum]);

        EventManager.instance.EventFight(cultist, false, true);
        FightManager.instance.fakeCamp = true;
        FightManager.instance.campRewards = true;
        Destroy(this.gameObject);
    }
}
