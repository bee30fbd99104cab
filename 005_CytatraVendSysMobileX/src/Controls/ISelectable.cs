using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    /// <summary>
    /// A list row that can be highlighted as the one selected row.
    /// </summary>
    public interface ISelectable
    {
        VisualElement Element { get; }
        Color SelectedColor { get; }
        Color DeselectedColor { get; }
        bool IsSelected { get; set; }
        void Select(object sender);
        void Deselect();
    }
}
