/// <summary>
/// Boon contract: holds its BoonScriptableObject in thisboon, with SetBoon and EndEffect calls.
/// </summary>
public interface Iboon
{
    BoonScriptableObject thisboon { get; set; }
    void SetBoon();
    void EndEffect();
}
