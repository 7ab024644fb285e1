/// <summary>
/// The tooltip builders match ToString() against these exact lower-case names.
/// </summary>
public enum CardEffectTypes
{
    attack,
    defend,
    heal,
    poison,
    frost,
    burn,
    stun,
    expose,
    fortify,
    consume,
    deflect,
    weakened,
    bolster,
    cleanse,
    evasive,
    leech,
    bleed,
    shock,
    strengthen,
    reinforce,
    critical,
    regen
}
