/*
 * Works as a XAML markup extension that turns an embedded resource name into an ImageSource.
 * ContentProperty lets the name be written without "Source=".
 */
using System;
using System.Reflection;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Models
{
    [ContentProperty("Source")]
    public class ImageResourceExtension : IMarkupExtension
    {
        public string Source { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null Source gives a null image instead of a resource lookup.
            if (Source == null)
                return null;
            // On UWP, this extension's own assembly is passed explicitly. Every other platform
            // passes a null assembly.
            return Device.RuntimePlatform == "UWP" ? ImageSource.FromResource(Source, typeof(ImageResourceExtension).GetTypeInfo().Assembly) : ImageSource.FromResource(Source, (Assembly)null);
        }
    }
}
