/// <summary>
/// Status effect contract: SetEffect takes whether the player is affected, then UpdateEffect and
/// EndEffect.
/// </summary>
public interface IstatusEffect
{
    void SetEffect(bool playerAffected);
    void UpdateEffect();
    void EndEffect();
}
