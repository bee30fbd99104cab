/*
 * Builds the product row in code, binding column widths and numeric entries.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Internals;


namespace Cytatra.VendSysMobileX.Controls
{
	public partial class GridProductViewCell : ContentView, IFocusable, ISelectable
	{
		/// <summary>
		/// Named children are registered and assigned to fields before Content is set.
		/// </summary>
		private void InitializeComponent()
		{
			object GetResource(string key) => Application.Current.Resources[key];

			void AddTap(View view, EventHandler handler, int taps)
			{
				var tap = new TapGestureRecognizer { NumberOfTapsRequired = taps };
				tap.Tapped += handler;
				view.GestureRecognizers.Add(tap);
			}

			ColumnDefinition BoundColumn(string widthPath)
			{
				var column = new ColumnDefinition();
				column.SetBinding(ColumnDefinition.WidthProperty, widthPath);
				return column;
			}

			Label CreateLabel(int column, BindingBase text)
			{
				var label = new Label
				{
					Margin = new Thickness(0),
					Style = (Style)GetResource("ListItemSubHeaderSmaller")
				};
				Grid.SetRow(label, 0);
				Grid.SetColumn(label, column);
				label.SetBinding(Label.TextProperty, text);
				return label;
			}

			GridNumberEntry CreateEntry(int column, string textPath, string focusNamePath, string visiblePath)
			{
				var entry = new GridNumberEntry
				{
					Margin = new Thickness(0),
					HorizontalOptions = LayoutOptions.Center,
					VerticalOptions = LayoutOptions.Center,
					HorizontalTextAlignment = TextAlignment.Center,
					FontSize = 18
				};
				Grid.SetRow(entry, 0);
				Grid.SetColumn(entry, column);
				entry.SetBinding(Entry.TextProperty, textPath);
				entry.SetBinding(GridNumberEntry.FocusNameProperty, focusNamePath);
				entry.SetValue(GridNumberEntry.SelectAllOnFocusProperty, true);
				entry.SetValue(GridNumberEntry.AllowDecimalsProperty, false);
				entry.SetBinding(VisualElement.WidthRequestProperty, "NumberColumnWidth");
				entry.SetBinding(VisualElement.IsVisibleProperty, visiblePath);
				entry.SetBinding(Entry.ReturnCommandProperty, "DoneButtonCommand");
				entry.SetBinding(Entry.ReturnCommandParameterProperty, focusNamePath);
				entry.EmptyEntry += GridNumberEntry_EmptyEntry;
				entry.Focused += Entry_Focused;
				return entry;
			}

			var productRow1 = new Grid
			{
				Margin = new Thickness(0),
				Padding = new Thickness(0),
				RowDefinitions =
				{
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto }
				},
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = GridLength.Star }
				}
			};
			productRow1.SetBinding(Element.AutomationIdProperty, "ViewId");
			productRow1.SetBinding(VisualElement.BackgroundColorProperty, "SelectedBackgroundColor");
			productRow1.SetBinding(VisualElement.IsVisibleProperty, "IsItemViewVisible");
			var rowTap = new TapGestureRecognizer();
			rowTap.Tapped += Label_Tapped;
			productRow1.GestureRecognizers.Add(rowTap);

			var contentGrid = new Grid
			{
				HorizontalOptions = LayoutOptions.Fill,
				Margin = new Thickness(0),
				Padding = new Thickness(0),
				RowDefinitions =
				{
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = GridLength.Auto }
				},
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = GridLength.Star }
				}
			};
			Grid.SetRow(contentGrid, 0);
			Grid.SetColumn(contentGrid, 0);

			var phoneHeader = new Grid { IsVisible = new OnIdiom<bool> { Phone = true, Tablet = false } };
			Grid.SetRow(phoneHeader, 0);
			var phoneProductLabel = CreateLabel(0, new Binding("Product"));
			phoneProductLabel.HorizontalOptions = LayoutOptions.Fill;
			phoneProductLabel.VerticalTextAlignment = TextAlignment.Center;
			AddTap(phoneProductLabel, Label_Tapped, 1);
			AddTap(phoneProductLabel, OnProductDoubleTapped, 2);
			phoneHeader.Children.Add(phoneProductLabel);
			contentGrid.Children.Add(phoneHeader);

			var valuesGrid = new Grid
			{
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill,
				Padding = new Thickness(0),
				Margin = new Thickness(0),
				ColumnDefinitions =
				{
					BoundColumn("ParentViewModel.ProductChangeImageColumnWidth"),
					BoundColumn("ParentViewModel.ProductDescriptionColumnWidth"),
					BoundColumn("ParentViewModel.PriceColumnWidth"),
					BoundColumn("ParentViewModel.ParColumnWidth"),
					BoundColumn("ParentViewModel.QtyInColumnWidth"),
					BoundColumn("ParentViewModel.WasteColumnWidth"),
					BoundColumn("ParentViewModel.EndQtyColumnWidth"),
					BoundColumn("ParentViewModel.NextFillColumnWidth"),
					BoundColumn("ParentViewModel.QtyOutColumnWidth"),
					BoundColumn("ParentViewModel.EndPercentColumnWidth"),
					BoundColumn("ParentViewModel.WastePercentColumnWidth"),
					BoundColumn("ParentViewModel.StartQtyColumnWidth"),
					BoundColumn("ParentViewModel.PreFillCountColumnWidth"),
					BoundColumn("ParentViewModel.SortStringColumnWidth")
				}
			};
			Grid.SetRow(valuesGrid, 1);

			var changeImageGrid = new Grid
			{
				WidthRequest = 26,
				Margin = new Thickness(0),
				Padding = new Thickness(0)
			};
			Grid.SetRow(changeImageGrid, 0);
			Grid.SetColumn(changeImageGrid, 0);
			var changeImage = new Image
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Start,
				Style = (Style)GetResource("IconStyle")
			};
			changeImage.SetBinding(Image.SourceProperty, "ChangeImage");
			changeImage.SetBinding(VisualElement.IsVisibleProperty, "ParentViewModel.ChangeIndexColumnVisible");
			AddTap(changeImage, OnChangeIndexDoubleTapped, 1);
			changeImageGrid.Children.Add(changeImage);
			valuesGrid.Children.Add(changeImageGrid);

			var tabletProductLabel = CreateLabel(1, new Binding("Product"));
			tabletProductLabel.HorizontalOptions = LayoutOptions.Fill;
			tabletProductLabel.VerticalTextAlignment = TextAlignment.Center;
			tabletProductLabel.IsVisible = new OnIdiom<bool> { Phone = false, Tablet = true };
			AddTap(tabletProductLabel, Label_Tapped, 1);
			AddTap(tabletProductLabel, OnProductDoubleTapped, 2);
			valuesGrid.Children.Add(tabletProductLabel);

			var priceLabel = CreateLabel(2, new Binding("Price", stringFormat: "{0:N2}"));
			priceLabel.HorizontalOptions = LayoutOptions.Center;
			priceLabel.HorizontalTextAlignment = TextAlignment.Start;
			priceLabel.VerticalTextAlignment = TextAlignment.Center;
			priceLabel.SetBinding(VisualElement.IsVisibleProperty, "ParentViewModel.PriceColumnVisible");
			AddTap(priceLabel, Label_Tapped, 1);
			AddTap(priceLabel, OnPriceDoubleTapped, 2);
			valuesGrid.Children.Add(priceLabel);

			var parLabel = CreateLabel(3, new Binding("Par"));
			parLabel.HorizontalOptions = LayoutOptions.Center;
			parLabel.HorizontalTextAlignment = TextAlignment.End;
			parLabel.VerticalTextAlignment = TextAlignment.Center;
			parLabel.SetBinding(VisualElement.IsVisibleProperty, "ParentViewModel.ParColumnVisible");
			AddTap(parLabel, Label_Tapped, 1);
			AddTap(parLabel, OnParDoubleTapped, 2);
			valuesGrid.Children.Add(parLabel);

			var fillEntry = CreateEntry(4, "QtyInString", "FillEntryName", "ParentViewModel.QtyInColumnVisible");
			fillEntry.SetValue(GridNumberEntry.AllowNegativeProperty, true);
			fillEntry.SetBinding(Entry.TextColorProperty, "QtyInColor");
			fillEntry.SetBinding(GridNumberEntry.MaxValueProperty, "FillsWasteEndQtyMaxLength");
			fillEntry.SetBinding(VisualElement.BackgroundColorProperty, "ParentViewModel.FillColumnBackgroundColor");
			fillEntry.Unfocused += FillEntry_Unfocused;
			valuesGrid.Children.Add(fillEntry);

			var wasteEntry = CreateEntry(5, "WasteString", "WasteEntryName", "ParentViewModel.WasteColumnVisible");
			wasteEntry.SetValue(GridNumberEntry.MinValueProperty, 0);
			wasteEntry.SetBinding(Entry.TextColorProperty, "WasteColor");
			wasteEntry.SetBinding(GridNumberEntry.MaxValueProperty, "FillsWasteEndQtyMaxLength");
			wasteEntry.SetBinding(VisualElement.BackgroundColorProperty, "ParentViewModel.WasteColumnBackgroundColor");
			wasteEntry.Unfocused += Entry_Unfocused;
			valuesGrid.Children.Add(wasteEntry);

			var endQtyGrid = new Grid
			{
				Margin = new Thickness(0),
				Padding = new Thickness(0)
			};
			Grid.SetRow(endQtyGrid, 0);
			Grid.SetColumn(endQtyGrid, 6);

			var endQtyEntry = CreateEntry(0, "EndQtyString", "EndQtyEntryName", "ParentViewModel.EndQtyColumnVisible");
			endQtyEntry.SetValue(GridNumberEntry.MinValueProperty, 0);
			endQtyEntry.SetBinding(Entry.TextColorProperty, "EndQtyColor");
			endQtyEntry.SetBinding(GridNumberEntry.MaxValueProperty, "FillsWasteEndQtyMaxLength");
			endQtyEntry.SetBinding(VisualElement.BackgroundColorProperty, "ParentViewModel.InventoryColumnBackgroundColor");
			endQtyEntry.Unfocused += CountedQtyEntry_Unfocused;
			endQtyGrid.Children.Add(endQtyEntry);

			var endQtyLabel = CreateLabel(0, new Binding("EndQty"));
			endQtyLabel.HorizontalTextAlignment = TextAlignment.Center;
			endQtyLabel.VerticalTextAlignment = TextAlignment.Center;
			endQtyLabel.HorizontalOptions = LayoutOptions.Center;
			endQtyLabel.SetBinding(VisualElement.IsVisibleProperty, "ParentViewModel.EndQtyLabelColumnVisible");
			AddTap(endQtyLabel, Label_Tapped, 1);
			endQtyGrid.Children.Add(endQtyLabel);
			valuesGrid.Children.Add(endQtyGrid);

			var nextFillEntry = CreateEntry(7, "NextFillQty", "NextFillEntryName", "ParentViewModel.NextFillQtyColumnVisible");
			nextFillEntry.SetValue(GridNumberEntry.MinValueProperty, 0);
			nextFillEntry.TextColor = (Color)GetResource("Primary");
			nextFillEntry.SetBinding(GridNumberEntry.MaxValueProperty, "FillsWasteEndQtyMaxLength");
			nextFillEntry.Unfocused += Entry_Unfocused;
			valuesGrid.Children.Add(nextFillEntry);

			var qtyOutEntry = CreateEntry(8, "QtyOut", "QtyOutEntryName", "ParentViewModel.QtyOutColumnVisible");
			qtyOutEntry.SetValue(GridNumberEntry.MinValueProperty, 0);
			qtyOutEntry.TextColor = (Color)GetResource("Primary");
			qtyOutEntry.SetBinding(GridNumberEntry.MaxValueProperty, "FillsWasteEndQtyMaxLength");
			qtyOutEntry.Unfocused += Entry_Unfocused;
			valuesGrid.Children.Add(qtyOutEntry);

			var endPercentEntry = CreateEntry(9, "EndPercent", "EndPercentEntryName", "ParentViewModel.PctFullColumnVisible");
			endPercentEntry.SetValue(GridNumberEntry.MinValueProperty, 0);
			endPercentEntry.SetBinding(Entry.TextColorProperty, "PctFullColor");
			endPercentEntry.SetBinding(GridNumberEntry.MaxValueProperty, "PctFullMax");
			endPercentEntry.Unfocused += Entry_Unfocused;
			valuesGrid.Children.Add(endPercentEntry);

			var wastePercentEntry = CreateEntry(10, "WastePercent", "WastePercentEntryName", "ParentViewModel.WasteFullColumnVisible");
			wastePercentEntry.SetValue(GridNumberEntry.MinValueProperty, 0);
			wastePercentEntry.SetBinding(Entry.TextColorProperty, "WasteFullColor");
			wastePercentEntry.SetBinding(GridNumberEntry.MaxValueProperty, "PctFullMax");
			wastePercentEntry.Unfocused += Entry_Unfocused;
			valuesGrid.Children.Add(wastePercentEntry);

			var startQtyLabel = CreateLabel(11, new Binding("StartQty"));
			startQtyLabel.HorizontalOptions = LayoutOptions.Center;
			startQtyLabel.HorizontalTextAlignment = TextAlignment.Center;
			startQtyLabel.VerticalTextAlignment = TextAlignment.Center;
			startQtyLabel.SetBinding(VisualElement.IsVisibleProperty, "ParentViewModel.StartQtyColumnVisible");
			AddTap(startQtyLabel, Label_Tapped, 1);
			valuesGrid.Children.Add(startQtyLabel);

			var preFillEntry = CreateEntry(12, "PreFillCount", "PreFillEntryName", "ParentViewModel.PreFillCountColumnVisible");
			preFillEntry.SetValue(GridNumberEntry.MinValueProperty, 0);
			preFillEntry.TextColor = (Color)GetResource("Primary");
			preFillEntry.SetBinding(GridNumberEntry.MaxValueProperty, "FillsWasteEndQtyMaxLength");
			preFillEntry.SetBinding(VisualElement.BackgroundColorProperty, "ParentViewModel.InventoryColumnBackgroundColor");
			preFillEntry.Unfocused += CountedQtyEntry_Unfocused;
			valuesGrid.Children.Add(preFillEntry);

			var sortStringLabel = CreateLabel(13, new Binding("SortString"));
			sortStringLabel.HorizontalTextAlignment = TextAlignment.Center;
			sortStringLabel.VerticalTextAlignment = TextAlignment.Center;
			sortStringLabel.HorizontalOptions = LayoutOptions.Center;
			sortStringLabel.SetBinding(VisualElement.IsVisibleProperty, "ParentViewModel.SortStringVisible");
			AddTap(sortStringLabel, Label_Tapped, 1);
			valuesGrid.Children.Add(sortStringLabel);

			contentGrid.Children.Add(valuesGrid);
			productRow1.Children.Add(contentGrid);

			var separator = new BoxView
			{
				BackgroundColor = (Color)GetResource("VendSysLight"),
				HeightRequest = 1.5,
				VerticalOptions = LayoutOptions.End,
				Margin = new Thickness(0)
			};
			Grid.SetRow(separator, 1);
			Grid.SetColumn(separator, 0);
			productRow1.Children.Add(separator);

			var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
			NameScope.SetNameScope(this, nameScope);

			void Register(string name, Element element)
			{
				nameScope.RegisterName(name, element);
				if (element.StyleId == null)
					element.StyleId = name;
			}

			Register("ProductRow", this);
			Register("ProductRow1", productRow1);
			Register("FillEntry", fillEntry);
			Register("WasteEntry", wasteEntry);
			Register("EndQtyEntry", endQtyEntry);
			Register("NextFillEntry", nextFillEntry);
			Register("QtyOutEntry", qtyOutEntry);
			Register("EndPercentEntry", endPercentEntry);
			Register("WastePercentEntry", wastePercentEntry);
			Register("StartQtyEntry", startQtyLabel);
			Register("PreFillEntry", preFillEntry);

			ProductRow = this;
			ProductRow1 = productRow1;
			FillEntry = fillEntry;
			WasteEntry = wasteEntry;
			EndQtyEntry = endQtyEntry;
			NextFillEntry = nextFillEntry;
			QtyOutEntry = qtyOutEntry;
			EndPercentEntry = endPercentEntry;
			WastePercentEntry = wastePercentEntry;
			StartQtyEntry = startQtyLabel;
			PreFillEntry = preFillEntry;

			Content = productRow1;
		}
	}
}
