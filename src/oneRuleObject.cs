using UnityEngine;

//impacts UI elements that give the player unfair advantage 
public class oneRuleObject : MonoBehaviour, Iodyssey
{

    public void SetupOdyssey()
    {
    }

    /// <summary>
    /// Reset every frame so the hidden info stays off even if other code turns it on.
    /// </summary>
    void Update()
    {
        GameManager.instance.showMath = false;
        GameManager.instance.showIntent = false;
    }
}
