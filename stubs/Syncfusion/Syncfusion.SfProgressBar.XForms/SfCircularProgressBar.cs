// Stand-in for Syncfusion's SfCircularProgressBar (Syncfusion.SfProgressBar.XForms): a Xamarin.Forms
// ProgressBar. Progress is a percentage (0-100) shown as the ProgressBar's 0-1 progress; ProgressColor
// is the ProgressBar's own; TrackColor and AnimationDuration are kept only.
using System;
using Xamarin.Forms;

namespace Syncfusion.XForms.ProgressBar
{
    public class SfCircularProgressBar : Xamarin.Forms.ProgressBar
    {
        public new static readonly BindableProperty ProgressProperty = BindableProperty.Create(nameof(Progress), typeof(double), typeof(SfCircularProgressBar), 0d,
            propertyChanged: (b, o, n) => ((Xamarin.Forms.ProgressBar)b).Progress = Math.Max(0, Math.Min(1, (double)n / 100)));

        public new double Progress { get => (double)GetValue(ProgressProperty); set => SetValue(ProgressProperty, value); }
        public Color TrackColor { get; set; }
        public double AnimationDuration { get; set; }
    }
}
