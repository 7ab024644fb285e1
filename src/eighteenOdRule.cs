using UnityEngine;
using TMPro;

public class eighteenOdRule : MonoBehaviour, Iodyssey
{
    public void SetupOdyssey()
    {
        // Flag read elsewhere to switch enemy use to the level two set.
        GameManager.instance.useLevelTwo = true;
    }
}
