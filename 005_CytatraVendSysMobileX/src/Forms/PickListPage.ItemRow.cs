/*
 * Builds, in code, the cell that each pick list row uses: a one-row grid of five proportional
 * columns holding four labels bound to Product, Package, Cases and Singles, with a checkbox that
 * spans all five columns and is bound to Picked. Label styles come from FindStyle, which searches
 * the resources of the elements in parentValues before the application's resources. For page-level
 * styles to apply, parentValues must be set before LoadDataTemplate runs.
 */
using System;
using Cytatra.VendSysMobileX.Controls;
using Cytatra.VendSysMobileX.Services;
using Cytatra.VendSysMobileX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Cytatra.VendSysMobileX.Forms
{
	public partial class PickListPage : ContentPage
	{
		private sealed partial class PickItemTemplate
		{
			/// <summary>
			/// These are the elements whose resource dictionaries FindStyle searches, in array
			/// order; when null, the lookup goes straight to the application resources.
			/// </summary>
			internal object[] parentValues;

			/// <summary>
			/// Each call returns a new ViewCell, so every row gets its own grid, labels and
			/// checkbox; a style key that cannot be found makes this throw through FindStyle.
			/// </summary>
			internal object LoadDataTemplate()
			{
				RowDefinition rowDefinition = new RowDefinition();
				ColumnDefinition columnDefinition = new ColumnDefinition();
				ColumnDefinition columnDefinition2 = new ColumnDefinition();
				ColumnDefinition columnDefinition3 = new ColumnDefinition();
				ColumnDefinition columnDefinition4 = new ColumnDefinition();
				ColumnDefinition columnDefinition5 = new ColumnDefinition();
				Label label = new Label();
				Label label2 = new Label();
				Label label3 = new Label();
				Label label4 = new Label();
				Syncfusion.XForms.Buttons.SfCheckBox checkBox = new Syncfusion.XForms.Buttons.SfCheckBox();
				Grid grid = new Grid();
				ViewCell viewCell = new ViewCell();
				// Attaching the name scope to the cell means the name checkBox resolves within
				// this row only, so rows do not clash over it.
				INameScope nameScope2 = new NameScope();
				NameScope.SetNameScope(viewCell, nameScope2);
				nameScope2.RegisterName("checkBox", checkBox);
				if (checkBox.StyleId == null)
				{
					checkBox.StyleId = "checkBox";
				}
				grid.SetValue(View.HorizontalOptionsProperty, LayoutOptions.FillAndExpand);
				grid.SetValue(View.VerticalOptionsProperty, LayoutOptions.FillAndExpand);
				grid.SetValue(View.MarginProperty, new Thickness(0.0));
				grid.SetValue(Grid.ColumnSpacingProperty, 1.0);
				grid.SetValue(Grid.RowSpacingProperty, 1.0);
				grid.RowDefinitions.Add(rowDefinition);
				// Star widths are relative: 12+40+20+14+14 = 100, so column 0 takes 12 percent of
				// the row width and the Product column takes 40 percent.
				columnDefinition.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("12*"));
				grid.ColumnDefinitions.Add(columnDefinition);
				columnDefinition2.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("40*"));
				grid.ColumnDefinitions.Add(columnDefinition2);
				columnDefinition3.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("20*"));
				grid.ColumnDefinitions.Add(columnDefinition3);
				columnDefinition4.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("14*"));
				grid.ColumnDefinitions.Add(columnDefinition4);
				columnDefinition5.SetValue(ColumnDefinition.WidthProperty, new GridLengthTypeConverter().ConvertFromInvariantString("14*"));
				grid.ColumnDefinitions.Add(columnDefinition5);
				// Column 0 gets no label, which leaves that space for the checkbox's box, since
				// the checkbox below spans every column.
				label.SetValue(Grid.ColumnProperty, 1);
				label.Style = FindStyle("ListItemSubHeaderSmall");
				label.SetBinding(Label.TextProperty, "Product");
				label.SetValue(Label.MaxLinesProperty, 4);
				grid.Children.Add(label);
				label2.SetValue(Grid.ColumnProperty, 2);
				label2.Style = FindStyle("ListItemSubHeaderSmall");
				label2.SetBinding(Label.TextProperty, "Package");
				label2.SetValue(Label.MaxLinesProperty, 2);
				grid.Children.Add(label2);
				label3.SetValue(Grid.ColumnProperty, 3);
				label3.Style = FindStyle("ListItemSubHeaderSmall");
				label3.SetBinding(Label.TextProperty, "Cases");
				label3.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
				grid.Children.Add(label3);
				label4.SetValue(Grid.ColumnProperty, 4);
				label4.Style = FindStyle("ListItemSubHeaderSmall");
				label4.SetBinding(Label.TextProperty, "Singles");
				label4.SetValue(Label.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Center"));
				grid.Children.Add(label4);
				// The checkbox is added last, so it is drawn above the labels; its transparent
				// background keeps the labels visible beneath it.
				checkBox.SetValue(Grid.ColumnProperty, 0);
				checkBox.SetValue(Grid.ColumnSpanProperty, 5);
				checkBox.SetBinding(Syncfusion.XForms.Buttons.ToggleButton.IsCheckedProperty, "Picked");
				checkBox.SetValue(Syncfusion.XForms.Buttons.ToggleButton.CheckedColorProperty, Color.Green);
				checkBox.SetValue(VisualElement.BackgroundColorProperty, Color.Transparent);
				checkBox.SetValue(View.HorizontalOptionsProperty, LayoutOptions.FillAndExpand);
				checkBox.SetValue(View.MarginProperty, new Thickness(0.0));
				checkBox.SetValue(Syncfusion.XForms.Buttons.SfCheckBox.CornerRadiusProperty, 5.0);
				checkBox.SetValue(Syncfusion.XForms.Buttons.ToggleButton.HorizontalTextAlignmentProperty, new TextAlignmentConverter().ConvertFromInvariantString("Start"));
				grid.Children.Add(checkBox);
				viewCell.View = grid;
				return viewCell;
			}

			private Style FindStyle(string key)
			{
				// Earlier entries take precedence: the first element whose resources contain the
				// key supplies the style.
				if (parentValues != null)
				{
					foreach (object parent in parentValues)
					{
						if (parent is VisualElement element && element.Resources.TryGetValue(key, out object value))
						{
							// The cast throws InvalidCastException if the resource stored under
							// this key is not a Style.
							return (Style)value;
						}
					}
				}
				if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object appValue))
				{
					return (Style)appValue;
				}
				// Neither source had the key, so the exception propagates out of LoadDataTemplate
				// and no cell is built.
				throw new InvalidOperationException("StaticResource not found for key " + key);
			}
		}

		private sealed partial class PickListTemplate
		{
			/// <summary>
			/// This holds the elements whose resources can be searched for styles, in the same way
			/// as PickItemTemplate.parentValues.
			/// </summary>
			internal object[] parentValues;

			/// <summary>
			/// This is the page that owns this template.
			/// </summary>
			internal PickListPage root;
		}
	}
}
