/*
 * Fills the defeat panel each time it is enabled. It records the defeat, runs UnlockManager's loss
 * check and shows the current enemy with the last played card. It then moves both sides' effect
 * boxes from the fight into this panel and saves run data last.
 */
using UnityEngine;
using UnityEngine.UI;

public class DefeatedScreen : MonoBehaviour
{
    //Load in Enemy Image and Text , and the rest of the infomration
    public Image enemyImage;
    public Text enemyText;
    public GameObject enemyCardObj;

    public GameObject playerEffects;
    public GameObject playerEffectsInGame;

    public GameObject enemyEffects;
    public GameObject enemyEffectsIngame;


    private void OnEnable()
    {
        ScoreManager.instance.DefeatedCount();
        UnlockManager.instance.CheckCharacterunlockLosses();
        enemyImage.sprite = GameManager.instance.currentEnemy.enemeImage;
        enemyText.text = GameManager.instance.currentEnemy.enemyName;
        enemyCardObj.GetComponent<CardBuilder>().BuildMonster(FightManager.instance.playedCard, GameManager.instance.currentEnemy);


        // Iterates backward because reparenting removes the child from this parent, which would
        // shift later indices in a forward loop.
        for (int i = playerEffectsInGame.transform.childCount - 1; i >= 0; i--)
        {
            Transform child = playerEffectsInGame.transform.GetChild(i);
            // worldPositionStays false keeps the local layout, and the scale is reset to 1 to fit
            // the new container.
            child.SetParent(playerEffects.transform, false);
            child.localScale = new Vector3(1,1,1);
        }
        for (int i = enemyEffectsIngame.transform.childCount - 1; i >= 0; i--)
        {
            Transform child = enemyEffectsIngame.transform.GetChild(i);
            child.SetParent(enemyEffects.transform, false);
            child.localScale = new Vector3(1, 1, 1);
        }
        SaveLoad.instance.SaveRunData();
    }
}
