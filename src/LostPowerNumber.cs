using UnityEngine;
using UnityEngine.UI;

public class LostPowerNumber : MonoBehaviour
{
    public Text lostText;

    // Update is called once per frame
    void Update()
    {
        // Read every frame, so the text follows the stat without any event.
        lostText.text = PlayerManager.instance.playerStats.gameStatHexLost.ToString();
    }
}
