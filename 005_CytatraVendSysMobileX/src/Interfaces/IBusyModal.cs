namespace Cytatra.VendSysMobileX.Interfaces
{
    /// <summary>
    /// A screen whose busy overlay others may switch on while they work for it.
    /// </summary>
    public interface IBusyModal
    {
        bool IsBusy { get; set; }
    }
}
