/*
 * Builds in code the list item template for one asset row: a two-row grid whose top row holds a
 * details column beside a check box column and whose bottom row is a one-unit separator line.
 * Every cell binds to a property of the row's binding context, such as the description, the stat
 * texts and colors, the status image sources and visibility flags, IsChecked and Id. The static
 * helpers build the five-column stats grids, their header and value labels, and the status icons,
 * so each header lines up with its value by column index. Row taps go to
 * TapGestureRecognizer_Tapped and check-frame taps go to Frame_OnTapped.
 */
using Xamarin.Forms;

namespace Cytatra.VendSysMobileX.Forms
{
    public partial class ServiceMachinesPage : ContentPage
    {
		DataTemplate CreateAssetRowTemplate()
		{
			// The factory lambda runs for each row the list creates, so each row gets its own
			// views, gesture recognizers and color lookup.
			return new DataTemplate(() =>
			{
				// OnIdiom converts to double by the device idiom, so the description is 13 on a
				// phone and 16 on a tablet.
				double descriptionSize = new OnIdiom<double> { Phone = 13, Tablet = 16 };
				double cellSize = new OnIdiom<double> { Phone = 12, Tablet = 16 };
				Color lightColor = LookupColor("VendSysLight");

				// Row 0 sizes to its content and row 1 is fixed at one unit to hold the separator
				// added at the end.
				Grid assetRow = new Grid
				{
					StyleId = "AssetRow",
					Margin = new Thickness(0, 0, 0, 1),
					Padding = new Thickness(0),
					VerticalOptions = LayoutOptions.StartAndExpand,
					RowDefinitions =
					{
						new RowDefinition { Height = GridLength.Auto },
						new RowDefinition { Height = new GridLength(1) }
					}
				};
				// The check frame binds the same Id, so both tap targets carry the item's Id as
				// their AutomationId.
				assetRow.SetBinding(Element.AutomationIdProperty, "Id");
				TapGestureRecognizer rowTap = new TapGestureRecognizer();
				rowTap.Tapped += TapGestureRecognizer_Tapped;
				assetRow.GestureRecognizers.Add(rowTap);

				// The star widths split the row 9 to 1; on a 400-unit-wide row the details get 360
				// and the check column gets 40.
				Grid rowContent = new Grid
				{
					Margin = new Thickness(0),
					Padding = new Thickness(0),
					VerticalOptions = LayoutOptions.StartAndExpand,
					ColumnDefinitions =
					{
						new ColumnDefinition { Width = new GridLength(0.9, GridUnitType.Star) },
						new ColumnDefinition { Width = new GridLength(0.1, GridUnitType.Star) }
					}
				};
				Grid.SetRow(rowContent, 0);
				Grid.SetColumn(rowContent, 0);

				StackLayout details = new StackLayout
				{
					Orientation = StackOrientation.Vertical,
					Margin = new Thickness(0),
					Padding = new Thickness(0),
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.StartAndExpand
				};
				Grid.SetColumn(details, 0);

				// The description is a bound Span inside FormattedText, which lets the bold
				// underline style apply to the bound text.
				Span descriptionSpan = new Span
				{
					FontSize = descriptionSize,
					FontAttributes = FontAttributes.Bold,
					TextColor = Color.Black,
					TextDecorations = TextDecorations.Underline
				};
				descriptionSpan.SetBinding(Span.TextProperty, "AssetDescription");
				Label descriptionLabel = new Label
				{
					Margin = new Thickness(0),
					Padding = new Thickness(0),
					LineBreakMode = LineBreakMode.CharacterWrap,
					VerticalTextAlignment = TextAlignment.Start,
					HorizontalOptions = LayoutOptions.Fill,
					FormattedText = new FormattedString { Spans = { descriptionSpan } }
				};
				Grid descriptionInner = new Grid
				{
					Margin = new Thickness(0),
					Padding = new Thickness(0),
					HorizontalOptions = LayoutOptions.Fill
				};
				Grid.SetRow(descriptionInner, 0);
				Grid.SetColumn(descriptionInner, 0);
				descriptionInner.Children.Add(descriptionLabel);
				Grid descriptionOuter = new Grid
				{
					Margin = new Thickness(0),
					Padding = new Thickness(0),
					HorizontalOptions = LayoutOptions.Fill
				};
				descriptionOuter.Children.Add(descriptionInner);
				details.Children.Add(descriptionOuter);

				// The header grid and the value grid come from the same column definitions, so
				// header n sits directly above value n.
				Grid headers = CreateStatsGrid(0);
				headers.Children.Add(CreateHeaderLabel("% Full", 0, cellSize));
				headers.Children.Add(CreateHeaderLabel("Sales", 1, cellSize));
				headers.Children.Add(CreateHeaderLabel("Sell Out(s)", 2, cellSize));
				headers.Children.Add(CreateHeaderLabel("Type", 3, cellSize));
				headers.Children.Add(CreateHeaderLabel("Day(s)", 4, cellSize));

				Grid values = CreateStatsGrid(1);
				values.Children.Add(CreateValueLabel(0, cellSize, "FillPercentageText", "FillPercentTextColor"));
				values.Children.Add(CreateValueLabel(1, cellSize, "SalesText", "SalesTextColor"));
				values.Children.Add(CreateValueLabel(2, cellSize, "SoldoutItems", "SoldOutItemsTextColor"));
				// A null color path keeps Type and Day(s) black, while the other three values take
				// their color from the bound property.
				values.Children.Add(CreateValueLabel(3, cellSize, "Type", null));
				values.Children.Add(CreateValueLabel(4, cellSize, "DaysSinceLastVisit", null));

				StackLayout stats = new StackLayout
				{
					Orientation = StackOrientation.Vertical,
					Margin = new Thickness(0),
					Padding = new Thickness(0),
					HorizontalOptions = LayoutOptions.Fill
				};
				stats.Children.Add(headers);
				stats.Children.Add(values);
				details.Children.Add(stats);

				StackLayout icons = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					Margin = new Thickness(0),
					Padding = new Thickness(0),
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.StartAndExpand,
					HeightRequest = 26
				};
				icons.Children.Add(CreateStatusImage("ScheduledImage", "ScheduledImageVisible"));
				icons.Children.Add(CreateStatusImage("MonitoredImage", "MonitoredImageVisible"));
				icons.Children.Add(CreateStatusImage("PrekittedImage", "PrekittedImageVisible"));
				icons.Children.Add(CreateStatusImage("IconImage", "IconImageVisible"));
				icons.Children.Add(CreateStatusImage("WholeAccountServiceImage", "WholeAccountServiceImageVisible"));
				icons.Children.Add(CreateStatusImage("AlertImage", "AlertImageVisible"));
				Grid iconRow = new Grid
				{
					Margin = new Thickness(0),
					Padding = new Thickness(0),
					HorizontalOptions = LayoutOptions.Fill,
					HeightRequest = 26
				};
				iconRow.Children.Add(icons);
				details.Children.Add(iconRow);
				rowContent.Children.Add(details);

				Image checkImage = new Image
				{
					Source = ImageSource.FromFile("check.png"),
					HeightRequest = 24,
					WidthRequest = 24,
					HorizontalOptions = LayoutOptions.End
				};
				// Only the tick is hidden when IsChecked is false, so the bordered frame still
				// shows as an empty box.
				checkImage.SetBinding(VisualElement.IsVisibleProperty, "IsChecked");
				Frame checkFrame = new Frame
				{
					HasShadow = false,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center,
					Padding = new Thickness(5),
					BorderColor = lightColor,
					HeightRequest = 26,
					WidthRequest = 26,
					Content = checkImage
				};
				Grid.SetColumn(checkFrame, 1);
				checkFrame.SetBinding(Element.AutomationIdProperty, "Id");
				TapGestureRecognizer checkTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
				checkTap.Tapped += Frame_OnTapped;
				checkFrame.GestureRecognizers.Add(checkTap);
				rowContent.Children.Add(checkFrame);
				assetRow.Children.Add(rowContent);

				// The separator fills the one-unit row 1 in the light color and draws a line under
				// each row.
				BoxView separator = new BoxView
				{
					BackgroundColor = lightColor,
					Margin = new Thickness(0)
				};
				Grid.SetRow(separator, 1);
				assetRow.Children.Add(separator);

				return assetRow;
			});
		}

		/// <summary>
		/// Looks in the page resources first, then in the application resources. A key found in
		/// neither place throws from the dictionary indexer, and a value that is not a Color throws
		/// on the cast.
		/// </summary>
		Color LookupColor(string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out object value))
			{
				return (Color)value;
			}
			return (Color)Application.Current.Resources[key];
		}

		/// <summary>
		/// The star weights add up to 10; on a 300-unit width the columns come to 45, 45, 84, 63
		/// and 63.
		/// </summary>
		static Grid CreateStatsGrid(int row)
		{
			Grid grid = new Grid
			{
				Margin = new Thickness(0),
				Padding = new Thickness(0),
				HorizontalOptions = LayoutOptions.Fill,
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = new GridLength(1.5, GridUnitType.Star) },
					new ColumnDefinition { Width = new GridLength(1.5, GridUnitType.Star) },
					new ColumnDefinition { Width = new GridLength(2.8, GridUnitType.Star) },
					new ColumnDefinition { Width = new GridLength(2.1, GridUnitType.Star) },
					new ColumnDefinition { Width = new GridLength(2.1, GridUnitType.Star) }
				}
			};
			Grid.SetRow(grid, row);
			return grid;
		}

		/// <summary>
		/// This shared base gives header and value cells the same font size, start alignment and
		/// column placement, so both rows measure alike.
		/// </summary>
		static Label CreateCellLabel(int column, double fontSize)
		{
			Label label = new Label
			{
				Margin = new Thickness(0),
				Padding = new Thickness(0),
				VerticalTextAlignment = TextAlignment.Start,
				HorizontalOptions = LayoutOptions.Start,
				FontSize = fontSize
			};
			Grid.SetColumn(label, column);
			return label;
		}

		static Label CreateHeaderLabel(string text, int column, double fontSize)
		{
			Label label = CreateCellLabel(column, fontSize);
			label.TextColor = Color.Black;
			label.Text = text;
			label.FontAttributes = FontAttributes.Bold;
			return label;
		}

		static Label CreateValueLabel(int column, double fontSize, string textPath, string colorPath)
		{
			Label label = CreateCellLabel(column, fontSize);
			// With no color path the text is a fixed black; otherwise TextColor follows the bound
			// property.
			if (colorPath == null)
			{
				label.TextColor = Color.Black;
			}
			else
			{
				label.SetBinding(Label.TextColorProperty, colorPath);
			}
			label.SetBinding(Label.TextProperty, textPath);
			return label;
		}

		/// <summary>
		/// Both the image source and its visibility are bound; a hidden image takes no space in the
		/// horizontal stack, so the visible icons pack to the left.
		/// </summary>
		static Image CreateStatusImage(string sourcePath, string visiblePath)
		{
			Image image = new Image
			{
				HeightRequest = 24,
				WidthRequest = 24
			};
			image.SetBinding(Image.SourceProperty, sourcePath);
			image.SetBinding(VisualElement.IsVisibleProperty, visiblePath);
			return image;
		}
	}
}
