/*
 * Handles a champion encounter. When the champion class is already unlocked, FightChampion only
 * starts the fight. Otherwise it starts the fight with a different flag and, two seconds later,
 * switches to the unlock page. There, UnlockChamp moves champClass from the locked list to the
 * unlocked list and sets the progress flag. Resend puts the current event back into the event
 * order near its end.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Champion : MonoBehaviour
{
    public GameObject initialArea;
    public EnemyScriptableObject champion;
    public ClassScriptableObject champClass;
    public GameObject fightWonNotUnlockedArea;
    public GameObject fightWonNotUnlockedRewardArea;
    public GameObject fightWonUnlocked;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        fightWonNotUnlockedArea.SetActive(false);
        fightWonNotUnlockedArea.AddComponent<CanvasGroup>();
        fightWonNotUnlockedRewardArea.SetActive(false);
        fightWonNotUnlockedRewardArea.AddComponent<CanvasGroup>();
        fightWonUnlocked.SetActive(false);
        fightWonUnlocked.AddComponent<CanvasGroup>();
    }

    public void Resend()
    {
        int eventCount = GameManager.instance.eventOrder.Count;

        // The integer Random.Range excludes its max, so the index runs from count-4 to count-2,
        // with both bounds clamped at 0. With 10 events the index is 6, 7 or 8. With one event or
        // none, both bounds are 0 and the event goes to the front.
        int num = UnityEngine.Random.Range(Mathf.Max(0, eventCount - 4), Mathf.Max(0, eventCount - 1));
        GameManager.instance.eventOrder.Insert(num, EventManager.instance.currentEvent);
    }

    public void FightChampion()
    {
        if (PlayerManager.instance.PlayerProgress.championUnlocked)
		{
            EventManager.instance.EventFight(champion, false, false);
        }
		else
		{
            EventManager.instance.EventFight(champion, true, false);
            StartCoroutine(FightChamp());
        }

    }
    IEnumerator FightChamp()
    {
        // The two-second wait delays the page switch after the fight has been started.
        yield return new WaitForSeconds(2f);
        EventManager.instance.SwitchPages(initialArea, fightWonNotUnlockedArea);
    }

    public void UnlockChamp()
	{
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(fightWonNotUnlockedArea, fightWonNotUnlockedRewardArea);

        GameManager.instance.classDatabase.UnlockedClasses.Add(champClass);
        GameManager.instance.classDatabase.LockedClasses.Remove(champClass);
 
       // Once this flag is set, later FightChampion calls skip the unlock path.
       PlayerManager.instance.PlayerProgress.championUnlocked = true;
    }

    public void GetRewards()
	{

	}
    public void Leave()
    {
        EventManager.instance.Leave();
    }
}
