/// <summary>
/// Holds one card's state as public fields with no behavior of its own: its scene object, angles
/// and sort order, timing values, playing and dropping flags, a string-to-int info table, a target
/// player, and movement targets starting at zero position, 0.7 scale and speeds of 1.
/// </summary>
public class Card
{
    public UnityEngine.GameObject instance;
    public float targetAngle;
    public int sortOrder;
    public float offsetAngle;
    public float lastOnTime;
    public float curAngle;
    public float nonInteractBegin;
    public float totalDistance;
    public float originHighY;
    public bool isPlaying;
    public bool isDropping;
    public float dropDisplayTime;
    public System.Collections.Generic.Dictionary<string, int> info;
    public UnityEngine.GameObject targetPlayer;
    public CardScriptableObject thisCard;
    public float scaleSpeed = 1f;
    public UnityEngine.Vector3 targetPosition = UnityEngine.Vector3.zero;
    public float targetScale = 0.7f;
    public float moveSpeed = 1f;
}
