/// <summary>
/// A start-screen button whose hover look follows gamepad selection as well as the pointer.
/// </summary>
public class FancyButton : BasicButton
{
    public void PointerEntered()
    {
        OnPointerEnter(null);
    }

    public void PointerExit()
    {
        OnPointerExit(null);
    }
}
