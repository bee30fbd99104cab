/*
 * Builds, in code, the visual tree for one list cell: a bordered frame around a six-row,
 * two-column grid with a bold name, a thin rule, a role line, and three caption and link pairs for
 * email, office phone and cell phone. The labels bind to properties of the cell's data item. Each
 * link's tap command binds to a command on the binding context of the element named
 * "accountDetailPage". FindResource and FindReference both search parentValues, so that array must
 * be set before LoadDataTemplate runs.
 */
#pragma warning disable 1591

using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Cytatra.VendSysMobileX.Forms {
    public partial class AccountDetailPage : ContentPage {
        
        private sealed partial class ContactCardTemplateLoader {

            /// <summary>
            /// Searched in array order for resources and named elements; if it is null, both
            /// lookups throw when the foreach starts.
            /// </summary>
            internal object[] parentValues;
            
            internal object LoadDataTemplate() {
                object page = FindReference("accountDetailPage");

                var nameLabel = new Label {
                    Style = (Style)FindResource("ListItemHeader"),
                    TextColor = (Color)FindResource("VendSysDark"),
                    FontAttributes = FontAttributes.Bold,
                    HorizontalTextAlignment = TextAlignment.Center,
                    MaxLines = 1,
                };
                // A plain path resolves against the cell's BindingContext, which is the list item
                // being shown.
                nameLabel.SetBinding(Label.TextProperty, "Name");
                // Row 0 spans both columns so the centered name sits across the full card width.
                Grid.SetRow(nameLabel, 0);
                Grid.SetColumn(nameLabel, 0);
                Grid.SetColumnSpan(nameLabel, 2);

                // A one-unit-high horizontal rule with 5-unit side margins, placed in row 1 under
                // the name.
                var separator = new BoxView {
                    HeightRequest = 1,
                    BackgroundColor = Color.Black,
                    Margin = new Thickness(5, 0, 5, 0),
                    HorizontalOptions = LayoutOptions.Fill,
                };
                Grid.SetRow(separator, 1);
                Grid.SetColumn(separator, 0);
                Grid.SetColumnSpan(separator, 2);

                var roleLabel = new Label {
                    Style = (Style)FindResource("ListItemHeader"),
                    HorizontalTextAlignment = TextAlignment.Center,
                    MaxLines = 1,
                };
                roleLabel.SetBinding(Label.TextProperty, "Role");
                Grid.SetRow(roleLabel, 2);
                Grid.SetColumn(roleLabel, 0);
                Grid.SetColumnSpan(roleLabel, 2);

                // Rows 3 to 5 each pair a left-aligned caption in column 0 with a right-aligned
                // link in column 1.
                var emailCaption = CreateCaption("Email:", 3);
                var emailLabel = CreateLinkLabel("EmailAddress", "BindingContext.EmailClicked", page, 3);

                var phoneCaption = CreateCaption("Phone:", 4);
                var phoneLabel = CreateLinkLabel("OfficePhone", "BindingContext.PhoneClicked", page, 4);

                var cellCaption = CreateCaption("Cell:", 5);
                // Office and cell links share PhoneClicked; the command parameter, which is the
                // bound number, tells them apart.
                var cellLabel = CreateLinkLabel("CellPhone", "BindingContext.PhoneClicked", page, 5);

                // Every row sizes to its content; column 0 is as wide as the widest caption and
                // column 1 takes the remaining width.
                var grid = new Grid {
                    Margin = new Thickness(5),
                    Padding = new Thickness(5),
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.StartAndExpand,
                    RowDefinitions = {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                    },
                    ColumnDefinitions = {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star },
                    },
                };
                // Each child already carries its row and column attached properties, so the add
                // order only sets drawing order.
                grid.Children.Add(nameLabel);
                grid.Children.Add(separator);
                grid.Children.Add(roleLabel);
                grid.Children.Add(emailCaption);
                grid.Children.Add(emailLabel);
                grid.Children.Add(phoneCaption);
                grid.Children.Add(phoneLabel);
                grid.Children.Add(cellCaption);
                grid.Children.Add(cellLabel);

                var frame = new Frame {
                    HasShadow = false,
                    BorderColor = (Color)FindResource("VendSysDark"),
                    Margin = new Thickness(3),
                    BackgroundColor = Color.AntiqueWhite,
                    Padding = new Thickness(0),
                    VerticalOptions = LayoutOptions.StartAndExpand,
                    Content = grid,
                };

                // The frame is wrapped in a ViewCell so the result can serve as a list row.
                return new ViewCell { View = frame };
            }

            private Label CreateCaption(string text, int row) {
                var caption = new Label {
                    Style = (Style)FindResource("ListItemHeader"),
                    Text = text,
                    HorizontalTextAlignment = TextAlignment.Start,
                    MaxLines = 1,
                };
                Grid.SetRow(caption, row);
                Grid.SetColumn(caption, 0);
                return caption;
            }

            /// <summary>
            /// For example, tapping the email link runs the page's BindingContext.EmailClicked
            /// command with the item's EmailAddress as its parameter.
            /// </summary>
            private Label CreateLinkLabel(string path, string commandPath, object page, int row) {
                var link = new Label {
                    Style = (Style)FindResource("ListItemHeader"),
                    HorizontalTextAlignment = TextAlignment.End,
                    MaxLines = 1,
                    TextColor = Color.Blue,
                    TextDecorations = TextDecorations.Underline,
                };
                link.SetBinding(Label.TextProperty, path);

                var tap = new TapGestureRecognizer();
                // The explicit source makes the command resolve against the page instead of the
                // list item the label inherits.
                tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(commandPath, source: page));
                // This binding has no source, so it reads the same property from the item that the
                // label text shows.
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, path);
                link.GestureRecognizers.Add(tap);

                Grid.SetRow(link, row);
                Grid.SetColumn(link, 1);
                return link;
            }

            private object FindResource(string key) {
                foreach (var parent in parentValues) {
                    // The first match wins; entries that are not VisualElements, or that have no
                    // resource dictionary, are skipped.
                    if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                        return value;
                }
                // The application dictionary is the last resort; a key missing there too makes the
                // indexer throw.
                return Application.Current.Resources[key];
            }

            private object FindReference(string name) {
                foreach (var parent in parentValues) {
                    if (parent is BindableObject bindable) {
                        // Entries with no name scope are skipped through the null-conditional
                        // call.
                        var found = NameScope.GetNameScope(bindable)?.FindByName(name);
                        if (found != null)
                            return found;
                    }
                }
                // Null means no ancestor's name scope holds the name; callers receive it
                // unchanged.
                return null;
            }
        }
    }
}

#pragma warning restore 1591
