/*
 * Builds in code the item template for a service call's photos. Each item is a bordered frame
 * holding an image that fills it, a small delete button near the top-right corner, and a
 * half-transparent caption strip along the bottom. Per-item values (Id, PhotoImage, IsNew,
 * Caption, CaptionVisible) bind to each item's binding context, while the width binds to the
 * page's ServiceCallPhotoWidth. Double taps and delete clicks go to the page's handlers. The
 * border colour comes from FindStaticResource, which checks the page's resources before the
 * application's.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Cytatra.VendSysMobileX.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ServiceCallEditView : ContentPage
	{
		private DataTemplate CreateServiceCallPhotoTemplate()
		{
			// The factory lambda runs once for each templated item, so every item gets its own
			// controls, bindings and handler subscriptions.
			return new DataTemplate(() =>
			{
				var photoFrame = new Frame
				{
					HasShadow = false,
					Margin = new Thickness(5),
					Padding = new Thickness(0),
					BorderColor = (Color)FindStaticResource("VendSysLight"),
					CornerRadius = 0f
				};
				photoFrame.SetBinding(Element.AutomationIdProperty, new Binding("Id"));
				// Binding with source: this reads the width from the page, not the item, so every
				// photo shares the one width the page sets.
				photoFrame.SetBinding(VisualElement.WidthRequestProperty, new Binding("ServiceCallPhotoWidth", source: this));

				// Only a double tap raises ServiceCallPhoto_Tapped, and it fires from anywhere on
				// the frame.
				var tapRecognizer = new TapGestureRecognizer { NumberOfTapsRequired = 2 };
				tapRecognizer.Tapped += ServiceCallPhoto_Tapped;
				photoFrame.GestureRecognizers.Add(tapRecognizer);

				var frameGrid = new Grid
				{
					VerticalOptions = LayoutOptions.Fill,
					HorizontalOptions = LayoutOptions.Fill,
					Margin = new Thickness(0),
					Padding = new Thickness(0)
				};
				frameGrid.SetBinding(VisualElement.WidthRequestProperty, new Binding("ServiceCallPhotoWidth", source: this));

				var outerLayout = new RelativeLayout
				{
					Margin = new Thickness(0),
					Padding = new Thickness(0)
				};

				var imageLayout = new RelativeLayout
				{
					Margin = new Thickness(0),
					Padding = new Thickness(0),
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.Fill
				};
				Grid.SetRow(imageLayout, 0);
				RelativeLayout.SetXConstraint(imageLayout, Constraint.Constant(0));
				RelativeLayout.SetYConstraint(imageLayout, Constraint.Constant(0));
				// These constraints size the image layout to fill outerLayout, so the image and
				// delete button are placed relative to the whole photo area.
				RelativeLayout.SetWidthConstraint(imageLayout, Constraint.RelativeToParent(parent => parent.Width));
				RelativeLayout.SetHeightConstraint(imageLayout, Constraint.RelativeToParent(parent => parent.Height));

				var serviceCallPhoto = new Image
				{
					StyleId = "ServiceCallPhoto",
					Aspect = Aspect.AspectFill,
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.Fill,
					Margin = new Thickness(0)
				};
				serviceCallPhoto.SetBinding(Image.SourceProperty, new Binding("PhotoImage"));
				RelativeLayout.SetXConstraint(serviceCallPhoto, Constraint.Constant(0));
				RelativeLayout.SetYConstraint(serviceCallPhoto, Constraint.Constant(0));
				RelativeLayout.SetWidthConstraint(serviceCallPhoto, Constraint.RelativeToParent(parent => parent.Width));
				RelativeLayout.SetHeightConstraint(serviceCallPhoto, Constraint.RelativeToParent(parent => parent.Height));
				imageLayout.Children.Add(serviceCallPhoto);

				var deleteImageButton = new Button
				{
					StyleId = "DeleteImageButton",
					ImageSource = "delete.png",
					WidthRequest = 20,
					HeightRequest = 20,
					BackgroundColor = Color.Transparent
				};
				// The delete button shows only for photos whose IsNew is true.
				deleteImageButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNew"));
				deleteImageButton.SetBinding(Element.AutomationIdProperty, new Binding("Id"));
				// The 20-wide button starts 26 units left of the right edge, leaving a 6-unit gap.
				// A 150-wide photo puts it at x 124 to 144, 8 units down.
				RelativeLayout.SetXConstraint(deleteImageButton, Constraint.RelativeToParent(parent => parent.Width - 26));
				RelativeLayout.SetYConstraint(deleteImageButton, Constraint.Constant(8));
				deleteImageButton.Clicked += DeleteImageButton_Clicked;
				imageLayout.Children.Add(deleteImageButton);

				outerLayout.Children.Add(imageLayout);

				var captionLayout = new RelativeLayout
				{
					Margin = new Thickness(0),
					Padding = new Thickness(0),
					HeightRequest = 72
				};
				Grid.SetRow(captionLayout, 1);
				// The strip's top is the parent height minus its 72-unit height, which pins it to
				// the bottom. A 200-tall photo puts it at y 128.
				RelativeLayout.SetYConstraint(captionLayout, Constraint.RelativeToParent(parent => parent.Height - 72));
				RelativeLayout.SetXConstraint(captionLayout, Constraint.Constant(0));

				var captionFrame = new Frame
				{
					HasShadow = false,
					Padding = new Thickness(0),
					CornerRadius = 3f,
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.Fill,
					Margin = new Thickness(2),
					BackgroundColor = Color.Transparent,
					BorderColor = Color.DarkGray
				};
				captionFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("CaptionVisible"));
				RelativeLayout.SetXConstraint(captionFrame, Constraint.Constant(0));
				RelativeLayout.SetYConstraint(captionFrame, Constraint.Constant(0));
				RelativeLayout.SetWidthConstraint(captionFrame, Constraint.RelativeToParent(parent => parent.Width));
				RelativeLayout.SetHeightConstraint(captionFrame, Constraint.RelativeToParent(parent => parent.Height));

				var captionGrid = new Grid
				{
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.Fill,
					Margin = new Thickness(0),
					Padding = new Thickness(0)
				};

				// The background and label share row 0, so the label draws over the grey panel.
				// The 0.5 opacity sits on this separate view, so it does not fade the caption
				// text.
				var captionBackground = new ContentView
				{
					BackgroundColor = Color.LightGray,
					Opacity = 0.5,
					Margin = new Thickness(0),
					Padding = new Thickness(0),
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.Fill
				};
				Grid.SetRow(captionBackground, 0);
				captionGrid.Children.Add(captionBackground);

				// Long captions are cut to three lines, with the end truncated.
				var serviceCallPhotoCaption = new Label
				{
					StyleId = "ServiceCallPhotoCaption",
					MaxLines = 3,
					LineBreakMode = LineBreakMode.TailTruncation,
					BackgroundColor = Color.Transparent,
					HorizontalOptions = LayoutOptions.Fill,
					VerticalOptions = LayoutOptions.Fill,
					FontAttributes = FontAttributes.Bold,
					Padding = new Thickness(3),
					Margin = new Thickness(0)
				};
				serviceCallPhotoCaption.SetBinding(Label.TextProperty, new Binding("Caption"));
				captionGrid.Children.Add(serviceCallPhotoCaption);

				captionFrame.Content = captionGrid;
				captionLayout.Children.Add(captionFrame);
				// Children added later draw on top, so the caption strip covers the lower part of
				// the image.
				outerLayout.Children.Add(captionLayout);
				frameGrid.Children.Add(outerLayout);
				photoFrame.Content = frameGrid;

				return photoFrame;
			});
		}

		/// <summary>
		/// Returns the page's own resource when one exists under the key, and otherwise reads
		/// Application.Current.Resources.
		/// </summary>
		private object FindStaticResource(string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out object value))
				return value;
			return Application.Current.Resources[key];
		}
	}
}
