using UnityEngine;

/// <summary>
/// 
/// Keeps the game in menu mode while open and closes the parent panel.
/// 
/// </summary>
public class CloseThis : MonoBehaviour
{
    public GameObject parent;

    private bool open;

    private void OnEnable()
    {
        open = true;
    }

    /// <summary>
    /// Sets inMenu every frame while open, so other code clearing it cannot take effect until
    /// Close.
    /// </summary>
    private void Update()
    {
        if(open)
        {
            GameManager.instance.inMenu = true;
        }
    }

    /// <summary>
    /// Clears the flag before hiding the parent; if this object sits under the parent it is
    /// disabled too and Update stops.
    /// </summary>
    public void Close()
    {
        open = false;
        GameManager.instance.inMenu = false;
        parent.SetActive(false);
    }
}
