using System.CodeDom.Compiler;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Cytatra.VendSysMobileX.Forms;

[XamlFilePath("Forms\\WarehouseMenuPage.xaml")]
public class WarehouseMenuPage : ContentPage
{
    [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
    private Grid wholePage;

    [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
    private ColumnDefinition MainColumn;

    [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
    private Cytatra.VendSysMobileX.Controls.WarehouseSyncView warehouseSyncView;

    [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
    private void InitializeComponent()
    {
        global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(WarehouseMenuPage));
        wholePage = this.FindByName<Grid>("wholePage");
        MainColumn = this.FindByName<ColumnDefinition>("MainColumn");
        warehouseSyncView = this.FindByName<Cytatra.VendSysMobileX.Controls.WarehouseSyncView>("warehouseSyncView");
    }
}
