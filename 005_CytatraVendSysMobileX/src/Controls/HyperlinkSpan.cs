/*
 * Shows a span of text as an underlined blue link; tapping it passes its bindable Url, made into a
 * Uri, to XamEssentials.OpenUri.
 */
using System;
using Cytatra.VendSysMobileX.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Controls
{
    public class HyperlinkSpan : Span
    {
        public HyperlinkSpan()
        {
            TextDecorations = TextDecorations.Underline;
            TextColor = Color.Blue;
            
            // The lambda reads Url only when the span is tapped, so a value set or bound after
            // construction is the one opened.
            GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(async () => await XamEssentials.OpenUri(new Uri(Url)))

            });

        }

        public static readonly BindableProperty UrlProperty =
            BindableProperty.Create(nameof(Url), typeof(string), typeof(HyperlinkSpan));

        public string Url
        {
            get { return (string)GetValue(UrlProperty); }
            set { SetValue(UrlProperty, value); }
        }
    }
}
