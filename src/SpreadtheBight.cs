/*
 * Card that raises gameStatHexLost by 1, writes the new value into the UI Text on the object named
 * LostText, and destroys itself. The player flag is ignored and both totals are 0.
 */
using UnityEngine;
using DG.Tweening;

public class SpreadtheBight : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        //Format Description
        string description = "<b>Add</b> 1 power to The Lost";

        return description;
    }
    public void UseCard(bool player)
    {
        //Do Stuff
        PlayerManager.instance.playerStats.gameStatHexLost = PlayerManager.instance.playerStats.gameStatHexLost + 1;
        // GameObject.Find only searches active objects, so an active object named LostText with a
        // Text component must exist when this card is used.
        GameObject.Find("LostText").GetComponent<UnityEngine.UI.Text>().text = PlayerManager.instance.playerStats.gameStatHexLost.ToString();

        RemoveEffect();
    }
    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
