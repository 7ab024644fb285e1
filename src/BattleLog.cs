using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the text box of the battle log.
/// </summary>
public class BattleLog : MonoBehaviour
{
    /// <summary>
    /// Other scripts write the log into this Text.
    /// </summary>
    public Text text;
}
