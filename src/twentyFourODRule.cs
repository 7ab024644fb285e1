/*
 * Sets GameManager's unknownActive flag when the rule is set up.
 */
using UnityEngine;


public class twentyFourODRule : MonoBehaviour, Iodyssey
{
    public void SetupOdyssey()
    {
        GameManager.instance.unknownActive = true;
    }
}
