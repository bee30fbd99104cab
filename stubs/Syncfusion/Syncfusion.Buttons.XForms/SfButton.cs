// Stand-in for Syncfusion's SfButton (Syncfusion.Buttons.XForms): a Xamarin.Forms Button. Text,
// Command, CommandParameter, colours, border, CornerRadius, FontAttributes and ImageSource are the
// Button's own; ImageAlignment sets the Button's ContentLayout; ShowIcon and ImageWidth are kept.
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public enum ImageAlignment { Left, Right }

    public class SfButton : Button
    {
        public static readonly BindableProperty ImageWidthProperty = BindableProperty.Create(nameof(ImageWidth), typeof(double), typeof(SfButton), -1d);

        public double ImageWidth { get => (double)GetValue(ImageWidthProperty); set => SetValue(ImageWidthProperty, value); }

        public bool ShowIcon { get; set; }

        public ImageAlignment ImageAlignment
        {
            get => ContentLayout.Position == ButtonContentLayout.ImagePosition.Right ? ImageAlignment.Right : ImageAlignment.Left;
            set => ContentLayout = new ButtonContentLayout(value == ImageAlignment.Right ? ButtonContentLayout.ImagePosition.Right : ButtonContentLayout.ImagePosition.Left, ContentLayout.Spacing);
        }
    }
}
