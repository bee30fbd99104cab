/*
 * A list view cell whose layout comes from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;
using System.CodeDom.Compiler;

namespace Cytatra.VendSysMobileX.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountListViewCell : ViewCell
    {
        public AccountListViewCell ()
        {
            // Loads the XAML-declared content into this cell.
            InitializeComponent ();
        }
    }
}
