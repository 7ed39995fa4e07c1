/*
 * Static factories for the defect page's three image lists, each wrapped in a DataTemplate by the
 * constructor so that it runs once per item. Defect attachments get a 140-high padded grid with a
 * 130×130 image bound to DefectSourceStream. Transaction images and upload images share the layout
 * from CreateImageItem: a light grey card with a rounded, clipped frame holding a 150×150 image
 * bound to SourceStream, and a 40×40 remove button below it. Tapping the image or the button sends
 * the row item to ImageSelectedCommand or DeleteImageCommand on the nearest ancestor bound to a
 * DefectTransactionViewModel.
 */
using FFImageLoading.Forms;
using GARVOLIX.ViewModels.DefectTrack;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace GARVOLIX.Views.DefectTrack
{
	public partial class DefectTransactionPage : BaseContentPage
	{
		/// <summary>
		/// Returns object so it matches the Func&lt;object&gt; that the DataTemplate constructor
		/// takes.
		/// </summary>
		private static object LoadDefectItemTemplate()
		{
			var item = new Grid();
			var itemNameScope = new NameScope();
			// Each row gets its own name scope, so registering "DefectItem" once per row causes no
			// duplicate-name clash between rows.
			NameScope.SetNameScope(item, itemNameScope);
			((INameScope)itemNameScope).RegisterName("DefectItem", item);
			// StyleId is set to the same name only when nothing has set it already.
			if (item.StyleId == null)
				item.StyleId = "DefectItem";
			item.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(10));
			item.SetValue(VisualElement.HeightRequestProperty, 140.0);
			item.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			item.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			var defectImage = new CachedImage();
			defectImage.SetValue(Grid.RowProperty, 0);
			defectImage.SetValue(Grid.ColumnProperty, 0);
			defectImage.SetValue(CachedImage.AspectProperty, Aspect.AspectFill);
			defectImage.SetValue(CachedImage.DownsampleToViewSizeProperty, true);
			defectImage.SetValue(VisualElement.HeightRequestProperty, 130.0);
			// The binding has no source, so it resolves against the row's BindingContext, the
			// attached defect item.
			defectImage.SetBinding(CachedImage.SourceProperty, new Binding("DefectSourceStream"));
			defectImage.SetValue(VisualElement.WidthRequestProperty, 130.0);
			item.Children.Add(defectImage);
			return item;
		}

		private static object LoadImageItemTemplate()
		{
			// The transaction and upload templates both return CreateImageItem, so the two lists
			// look and behave the same.
			return CreateImageItem();
		}

		private static object LoadUploadItemTemplate()
		{
			return CreateImageItem();
		}

		private static View CreateImageItem()
		{
			var item = new StackLayout();
			var itemNameScope = new NameScope();
			NameScope.SetNameScope(item, itemNameScope);
			item.SetValue(Xamarin.Forms.View.MarginProperty, new Thickness(5d, 5d));
			// The components are on a 0–1 scale: 0.945 × 255 ≈ 241 for each of red, green and blue
			// with alpha 1, giving an opaque light grey. The remove button uses the same color so
			// it blends into the card.
			item.SetValue(VisualElement.BackgroundColorProperty, new Color(0.9450980424880981d, 0.9450980424880981d, 0.9450980424880981d, 1d));
			item.SetValue(Xamarin.Forms.View.VerticalOptionsProperty, LayoutOptions.Start);
			var frame = new Frame();
			frame.SetValue(Xamarin.Forms.View.MarginProperty, new Thickness(0d, 5d, 0d, 0d));
			frame.SetValue(Xamarin.Forms.Layout.PaddingProperty, new Thickness(0, 0, 0, 0));
			frame.SetValue(Frame.CornerRadiusProperty, 10f);
			frame.SetValue(Frame.HasShadowProperty, false);
			frame.SetValue(Xamarin.Forms.View.HorizontalOptionsProperty, LayoutOptions.Center);
			// Clipping to bounds together with the corner radius of 10 trims the image's corners
			// to the rounded frame.
			frame.SetValue(Xamarin.Forms.Layout.IsClippedToBoundsProperty, true);
			frame.SetValue(Xamarin.Forms.View.VerticalOptionsProperty, LayoutOptions.Center);
			var image = new CachedImage();
			image.SetValue(CachedImage.AspectProperty, Aspect.AspectFill);
			image.SetValue(CachedImage.DownsampleToViewSizeProperty, true);
			image.SetValue(VisualElement.HeightRequestProperty, 150.0);
			image.SetValue(Xamarin.Forms.View.HorizontalOptionsProperty, LayoutOptions.FillAndExpand);
			image.SetBinding(CachedImage.SourceProperty, new Binding("SourceStream"));
			image.SetValue(Xamarin.Forms.View.VerticalOptionsProperty, LayoutOptions.FillAndExpand);
			image.SetValue(VisualElement.WidthRequestProperty, 150.0);
			var tapGesture = new TapGestureRecognizer();
			// The item's own context has no commands, so the binding searches ancestors for a
			// DefectTransactionViewModel and uses its ImageSelectedCommand.
			tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ImageSelectedCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(DefectTransactionViewModel))));
			// "." passes the whole image item as the parameter, so the command knows which image
			// was tapped.
			tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
			image.GestureRecognizers.Add(tapGesture);
			frame.SetValue(Xamarin.Forms.ContentView.ContentProperty, image);
			item.Children.Add(frame);
			// A single star column, so the CenterAndExpand button sits centered under the image.
			var grid = new Grid();
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			var removeButton = new ImageButton();
			removeButton.SetValue(Grid.ColumnProperty, 0);
			removeButton.SetValue(ImageButton.AspectProperty, Aspect.AspectFill);
			removeButton.SetValue(VisualElement.BackgroundColorProperty, new Color(0.9450980424880981d, 0.9450980424880981d, 0.9450980424880981d, 1d));
			// Deletion goes through the same ancestor view model and receives the same item as the
			// tap command.
			removeButton.SetBinding(ImageButton.CommandProperty, new Binding("DeleteImageCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(DefectTransactionViewModel))));
			removeButton.SetBinding(ImageButton.CommandParameterProperty, new Binding("."));
			removeButton.SetValue(VisualElement.HeightRequestProperty, 40.0);
			removeButton.SetValue(Xamarin.Forms.View.HorizontalOptionsProperty, LayoutOptions.CenterAndExpand);
			removeButton.SetValue(ImageButton.SourceProperty, ImageSource.FromFile("decline"));
			removeButton.SetValue(Xamarin.Forms.View.VerticalOptionsProperty, LayoutOptions.CenterAndExpand);
			removeButton.SetValue(VisualElement.WidthRequestProperty, 40.0);
			grid.Children.Add(removeButton);
			item.Children.Add(grid);
			return item;
		}
	}
}
