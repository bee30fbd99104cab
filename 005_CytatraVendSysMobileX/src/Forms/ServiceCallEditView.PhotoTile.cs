/*
 * Builds in code the visual tree for one photo tile of the service-call edit view: a bordered
 * frame holding a full-size image, a delete button pinned near the top-right corner, and a
 * half-transparent caption strip along the bottom. The image, caption, visibility flags and
 * automation ids bind to the tile's binding context, while the tile width binds to
 * ServiceCallPhotoWidth on the element that root finds by name. Double taps and delete clicks go
 * to handlers on root, so root must be assigned before LoadDataTemplate runs. LookupColor reads a
 * color key from root's resources, then from the application's, and throws if neither has it.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Cytatra.VendSysMobileX.Forms
{
    public partial class ServiceCallEditView
    {
        private sealed partial class ServiceCallPhotoTemplate
        {
            /// <summary>
            /// Supplies the resources, the named element used as the width binding source and both
            /// event handlers; LoadDataTemplate uses it with no null check.
            /// </summary>
            internal ServiceCallEditView root;

            /// <summary>
            /// Each call creates a fresh set of controls, so every tile gets its own tree, and
            /// returns the outermost Frame.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var photoFrame = new Frame();
                var photoGrid = new Grid();
                var outerLayout = new RelativeLayout();
                var photoLayout = new RelativeLayout();
                var serviceCallPhoto = new Image();
                var deleteImageButton = new Button();
                var captionLayout = new RelativeLayout();
                var captionFrame = new Frame();
                var captionGrid = new Grid();
                var captionBackground = new ContentView();
                var serviceCallPhotoCaption = new Label();

                // The name scope hangs on this tile's frame, so the three registered names resolve
                // within one tile and can repeat across tiles without clashing.
                var nameScope = new NameScope();
                NameScope.SetNameScope(photoFrame, nameScope);
                ((INameScope)nameScope).RegisterName("ServiceCallPhoto", serviceCallPhoto);
                serviceCallPhoto.StyleId = "ServiceCallPhoto";
                ((INameScope)nameScope).RegisterName("DeleteImageButton", deleteImageButton);
                deleteImageButton.StyleId = "DeleteImageButton";
                ((INameScope)nameScope).RegisterName("ServiceCallPhotoCaption", serviceCallPhotoCaption);
                serviceCallPhotoCaption.StyleId = "ServiceCallPhotoCaption";

                // The element found here becomes the binding source for both width bindings below.
                var pageReference = root.FindByName("serviceCallEditView");

                // The frame and the delete button both take the item's Id as AutomationId, which
                // lets UI automation tell tiles apart.
                photoFrame.SetBinding(Element.AutomationIdProperty, new Binding("Id"));
                photoFrame.HasShadow = false;
                photoFrame.Margin = new Thickness(5);
                photoFrame.Padding = new Thickness(0);
                // Throws KeyNotFoundException through LookupColor if the key is in neither
                // resource dictionary, so building the tile fails.
                photoFrame.BorderColor = LookupColor("VendSysLight");
                photoFrame.CornerRadius = 0f;
                // Because this binds to a property on the page rather than on the item, changing
                // that one property resizes every tile.
                photoFrame.SetBinding(VisualElement.WidthRequestProperty, new Binding("ServiceCallPhotoWidth", source: pageReference));

                // Two taps are required, so a single tap on the tile does not reach the handler.
                var doubleTap = new TapGestureRecognizer { NumberOfTapsRequired = 2 };
                doubleTap.Tapped += root.ServiceCallPhoto_Tapped;
                photoFrame.GestureRecognizers.Add(doubleTap);

                photoGrid.VerticalOptions = LayoutOptions.Fill;
                photoGrid.HorizontalOptions = LayoutOptions.Fill;
                photoGrid.Margin = new Thickness(0);
                photoGrid.Padding = new Thickness(0);
                photoGrid.SetBinding(VisualElement.WidthRequestProperty, new Binding("ServiceCallPhotoWidth", source: pageReference));

                outerLayout.Margin = new Thickness(0);
                outerLayout.Padding = new Thickness(0);

                Grid.SetRow(photoLayout, 0);
                photoLayout.Margin = new Thickness(0);
                photoLayout.Padding = new Thickness(0);
                photoLayout.HorizontalOptions = LayoutOptions.Fill;
                photoLayout.VerticalOptions = LayoutOptions.Fill;
                // The photo layout is pinned at the origin with the parent's full width and
                // height, so it covers the whole outer layout.
                RelativeLayout.SetXConstraint(photoLayout, Constraint.Constant(0));
                RelativeLayout.SetYConstraint(photoLayout, Constraint.Constant(0));
                RelativeLayout.SetWidthConstraint(photoLayout, Constraint.RelativeToParent(parent => parent.Width));
                RelativeLayout.SetHeightConstraint(photoLayout, Constraint.RelativeToParent(parent => parent.Height));

                serviceCallPhoto.SetBinding(Image.SourceProperty, new Binding("PhotoImage"));
                // AspectFill scales the image to cover the tile and crops whatever overflows.
                serviceCallPhoto.Aspect = Aspect.AspectFill;
                serviceCallPhoto.HorizontalOptions = LayoutOptions.Fill;
                serviceCallPhoto.VerticalOptions = LayoutOptions.Fill;
                RelativeLayout.SetXConstraint(serviceCallPhoto, Constraint.Constant(0));
                RelativeLayout.SetYConstraint(serviceCallPhoto, Constraint.Constant(0));
                RelativeLayout.SetWidthConstraint(serviceCallPhoto, Constraint.RelativeToParent(parent => parent.Width));
                RelativeLayout.SetHeightConstraint(serviceCallPhoto, Constraint.RelativeToParent(parent => parent.Height));
                serviceCallPhoto.Margin = new Thickness(0);
                ((ICollection<View>)photoLayout.Children).Add(serviceCallPhoto);

                // The delete button shows only while the item's IsNew is true.
                deleteImageButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));
                deleteImageButton.SetBinding(Element.AutomationIdProperty, new Binding("Id"));
                // The converter turns the file name into an image source the same way a XAML
                // string attribute would.
                deleteImageButton.ImageSource = (ImageSource)new ImageSourceConverter().ConvertFromInvariantString("delete.png");
                deleteImageButton.WidthRequest = 20;
                deleteImageButton.HeightRequest = 20;
                deleteImageButton.BackgroundColor = Color.Transparent;
                // With the 20-wide button, x = width - 26 leaves a 6-unit gap on the right; in a
                // 200-wide layout the button spans x 174 to 194, and it sits 8 units down from the
                // top.
                RelativeLayout.SetXConstraint(deleteImageButton, Constraint.RelativeToParent(parent => parent.Width - 26));
                RelativeLayout.SetYConstraint(deleteImageButton, Constraint.Constant(8));
                deleteImageButton.Clicked += root.DeleteImageButton_Clicked;
                ((ICollection<View>)photoLayout.Children).Add(deleteImageButton);

                ((ICollection<View>)outerLayout.Children).Add(photoLayout);

                Grid.SetRow(captionLayout, 1);
                captionLayout.Margin = new Thickness(0);
                captionLayout.Padding = new Thickness(0);
                captionLayout.HeightRequest = 72;
                // The y of parent height - 72, together with the 72 height request, keeps the
                // strip flush with the bottom; a 300-tall parent puts it at y 228.
                RelativeLayout.SetYConstraint(captionLayout, Constraint.RelativeToParent(parent => parent.Height - 72));
                RelativeLayout.SetXConstraint(captionLayout, Constraint.Constant(0));

                // When CaptionVisible is false, hiding this frame hides the border, background and
                // text of the caption together.
                captionFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("CaptionVisible"));
                captionFrame.HasShadow = false;
                captionFrame.Padding = new Thickness(0);
                captionFrame.CornerRadius = 3f;
                captionFrame.HorizontalOptions = LayoutOptions.Fill;
                captionFrame.VerticalOptions = LayoutOptions.Fill;
                captionFrame.Margin = new Thickness(2);
                RelativeLayout.SetXConstraint(captionFrame, Constraint.Constant(0));
                RelativeLayout.SetYConstraint(captionFrame, Constraint.Constant(0));
                RelativeLayout.SetWidthConstraint(captionFrame, Constraint.RelativeToParent(parent => parent.Width));
                RelativeLayout.SetHeightConstraint(captionFrame, Constraint.RelativeToParent(parent => parent.Height));
                captionFrame.BackgroundColor = Color.Transparent;
                captionFrame.BorderColor = Color.DarkGray;

                captionGrid.HorizontalOptions = LayoutOptions.Fill;
                captionGrid.VerticalOptions = LayoutOptions.Fill;
                captionGrid.Margin = new Thickness(0);
                captionGrid.Padding = new Thickness(0);

                // The background and the label share row 0 of the caption grid, so the text is
                // drawn over this half-opaque gray rather than under it.
                captionBackground.BackgroundColor = Color.LightGray;
                captionBackground.Opacity = 0.5;
                Grid.SetRow(captionBackground, 0);
                captionBackground.Margin = new Thickness(0);
                captionBackground.Padding = new Thickness(0);
                captionBackground.HorizontalOptions = LayoutOptions.Fill;
                captionBackground.VerticalOptions = LayoutOptions.Fill;
                ((ICollection<View>)captionGrid.Children).Add(captionBackground);

                serviceCallPhotoCaption.MaxLines = 3;
                // Only phones and tablets get an explicit size; other idioms keep the label's
                // default font size.
                if (Device.Idiom == TargetIdiom.Phone)
                {
                    serviceCallPhotoCaption.FontSize = 16;
                }
                else if (Device.Idiom == TargetIdiom.Tablet)
                {
                    serviceCallPhotoCaption.FontSize = 20;
                }
                // Together with MaxLines 3, long captions are cut after the third line with an
                // ellipsis at the end.
                serviceCallPhotoCaption.LineBreakMode = LineBreakMode.TailTruncation;
                serviceCallPhotoCaption.SetBinding(Label.TextProperty, new Binding("Caption"));
                serviceCallPhotoCaption.BackgroundColor = Color.Transparent;
                serviceCallPhotoCaption.HorizontalOptions = LayoutOptions.Fill;
                serviceCallPhotoCaption.VerticalOptions = LayoutOptions.Fill;
                serviceCallPhotoCaption.FontAttributes = FontAttributes.Bold;
                serviceCallPhotoCaption.Padding = new Thickness(3);
                serviceCallPhotoCaption.Margin = new Thickness(0);
                ((ICollection<View>)captionGrid.Children).Add(serviceCallPhotoCaption);

                // The assembly runs from the inside out: caption grid into its frame, the frame
                // into the caption layout, and both layouts into the outer layout, the grid and
                // finally the tile frame.
                captionFrame.Content = captionGrid;
                ((ICollection<View>)captionLayout.Children).Add(captionFrame);
                ((ICollection<View>)outerLayout.Children).Add(captionLayout);
                ((ICollection<View>)photoGrid.Children).Add(outerLayout);
                photoFrame.Content = photoGrid;
                return photoFrame;
            }

            /// <summary>
            /// Page resources are searched before application resources, so a page entry with the
            /// same key wins; the cast throws InvalidCastException if the stored value is not a
            /// Color.
            /// </summary>
            private Color LookupColor(string key)
            {
                if (root.Resources != null && root.Resources.TryGetValue(key, out var value))
                {
                    return (Color)value;
                }
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                {
                    return (Color)value;
                }
                // Reached only when neither dictionary holds the key, or when a dictionary is null
                // and the other lacks it.
                throw new KeyNotFoundException("StaticResource not found for key " + key);
            }
        }
    }
}
