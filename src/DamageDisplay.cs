/// <summary>
/// One damage pop-up queued by Damager for FightManager to show; created with new, not a component.
/// </summary>
public class DamageDisplay
{
    public string keyword;
    public int damage;
    public bool playerAttack;
    public bool defended;
    public bool isEffect;
}
