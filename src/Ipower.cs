/// <summary>
/// Behaviour on a power's prefab. MonsterCard calls SetPower on the prefab before instantiating it.
/// </summary>
public interface Ipower
{
    void SetPower(PowerScriptableObject power);
    void UpdatePower();
}
