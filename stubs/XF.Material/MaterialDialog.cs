// Stand-in for XF.Material's MaterialDialog (XF.Material), shaped on its one call site: the choice
// dialog is Xamarin.Forms' action sheet on the main page. It returns the chosen text, or null when
// the dismiss button is chosen. The colour and the preselected index have no action sheet equivalent.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace XF.Material.Forms.UI.Dialogs
{
    public class MaterialDialog
    {
        public static MaterialDialog Instance { get; } = new MaterialDialog();

        public async Task<string> SingleChoiceAsync(string title, IList<string> choices, Color color, int selectedIndex, string dismissiveText)
        {
            var choice = await Application.Current.MainPage.DisplayActionSheet(title, dismissiveText, null, choices.ToArray());
            return choice == dismissiveText ? null : choice;
        }
    }
}
