namespace Cytatra.VendSysMobileX.Interfaces
{
    /// <summary>
    /// Hardware key presses and the soft keyboard.
    /// </summary>
    public interface IKeyboardListener
    {
        event KeyDownEventHandler OnKeyDown;
        void HideSoftKeyboard();
    }
}
