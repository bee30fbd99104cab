namespace MobileXApiModel.Interfaces
{
    /// <summary>
    /// A list row whose entry field takes the focus when IsFocused is set.
    /// </summary>
    public interface ISimpleFocusable
    {
        bool IsFocused { get; set; }
    }
}
