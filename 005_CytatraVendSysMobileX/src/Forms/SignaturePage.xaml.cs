using System;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignaturePage : ContentPage
    {
        private readonly SignatureViewModel vm;
        private Point strokeStart;
        private Point lastPoint;

        public SignaturePage()
        {
            InitializeComponent();
            vm = App.Locator.SignatureViewModel;
            vm.SignatureCleared += (s, e) =>
            {
                Pad.Children.Clear();
                lastPoint = new Point(Pad.Width / 2, Pad.Height / 2);
            };
            BindingContext = vm;
        }

        private void Pad_SizeChanged(object sender, EventArgs e)
        {
            vm.PadWidth = Pad.Width;
            vm.PadHeight = Pad.Height;
            lastPoint = new Point(Pad.Width / 2, Pad.Height / 2);
        }

        /// <summary>
        /// A pan tells only how far the finger moved since it touched down, so a stroke starts
        /// where the last one ended, and the first in the middle of the pad.
        /// </summary>
        private void Pad_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (e.StatusType == GestureStatus.Started)
            {
                strokeStart = lastPoint;
                vm.AddPoint(strokeStart, true);
            }
            else if (e.StatusType == GestureStatus.Running)
            {
                lastPoint = new Point(Math.Max(0, Math.Min(Pad.Width, strokeStart.X + e.TotalX)), Math.Max(0, Math.Min(Pad.Height, strokeStart.Y + e.TotalY)));
                vm.AddPoint(lastPoint, false);
                Pad.Children.Add(new BoxView { Color = Color.Black }, new Rectangle(lastPoint.X - 1, lastPoint.Y - 1, 3, 3));
            }
        }

        /// <summary>
        /// The finalize that opened this page waits for Cancel or OK, so the back button does not
        /// close it.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }
    }
}
