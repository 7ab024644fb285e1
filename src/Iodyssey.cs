/// <summary>
/// A single setup call, with no arguments and no return value.
/// </summary>
public interface Iodyssey
{
    void SetupOdyssey();
}
