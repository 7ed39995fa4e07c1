using System;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

namespace DevExpress.XamarinForms.DataGrid.Android.Internal {
	// The native view of a template's content inside the grid: holds the content's renderer, keeps its measured size
	// until the content asks to be measured anew, then has the grid lay the row out again (CorrectItemsLayoutAction).
	public class RendererContainer : AView {
		IVisualElementRenderer renderer;
		SizeRequest? measuredSize;

		public RendererContainer(Context context, IVisualElementRenderer renderer, DataTemplate template, Action correctItemsLayout) : base(context) {
			Renderer = renderer;
			DataTemplate = template;
			CorrectItemsLayoutAction = correctItemsLayout;
		}

		public DataTemplate DataTemplate { get; set; }
		public Action CorrectItemsLayoutAction { get; set; }
		public IVisualElementRenderer Renderer {
			get => renderer;
			set {
				if(renderer != null)
					renderer.Element.MeasureInvalidated -= OnMeasureInvalidated;
				renderer = value;
				if(renderer != null)
					renderer.Element.MeasureInvalidated += OnMeasureInvalidated;
				ClearMeasureCache();
			}
		}

		public SizeRequest Measure(double widthConstraint, double heightConstraint) =>
			measuredSize ??= renderer.Element.Measure(widthConstraint, heightConstraint, MeasureFlags.IncludeMargins);

		public void ClearMeasureCache() => measuredSize = null;

		void OnMeasureInvalidated(object sender, EventArgs e) {
			ClearMeasureCache();
			CorrectItemsLayoutAction?.Invoke();
		}
	}
}
