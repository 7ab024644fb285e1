/*
 * Sets GameManager's useLevelTwoLost flag when the rule is set up.
 */
using UnityEngine;


public class twentyThreeOdrule : MonoBehaviour, Iodyssey
{
    public void SetupOdyssey()
    {
        GameManager.instance.useLevelTwoLost = true;
    }
}
