/*
 * Entering the tavern clears the current hex's event flag, applies the famous boon and sends the
 * player to the market; leaving simply exits.
 */
using UnityEngine;

public class RandomTavern : MonoBehaviour
{
    public GameObject initialArea;
    public BoonScriptableObject famous;

    public void OnEnable()
    {
        initialArea.SetActive(true);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void EnterTavern()
    {
        EventManager.instance.PageTurned();
        MapData.currentHex.GetComponent<HexInfo>().hasEvent = false;
        BoonManager.instance.SetBoon(famous);
        EventManager.instance.GoToMarket();
    }
}
