// Stands in for the renderer side of Xamarin.Forms.Platform.Android: renderer base classes, their registration with
// [assembly: ExportRenderer] and the lookup that picks the renderer of a Forms element (Platform), as on a phone.
using System;
using System.ComponentModel;
using Android.Content;
using Xamarin.Forms.Internals;
using AView = Android.Views.View;

namespace Xamarin.Forms {
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute {
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target) {}
	}
}

namespace Xamarin.Forms.Platform.Android {
	public interface IVisualElementRenderer : IRegisterable, IDisposable {
		VisualElement Element { get; }
		AView View { get; }
		void SetElement (VisualElement element);
	}

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element {
		public ElementChangedEventArgs (TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}
		public TElement OldElement { get; }
		public TElement NewElement { get; }
	}

	/// <summary>
	/// This stub derives from a plain Android View, so the renderer cannot hold child views; in
	/// Xamarin.Forms this class is a view group.
	/// </summary>
	public abstract class VisualElementRenderer<TElement> : AView, IVisualElementRenderer where TElement : VisualElement {
		protected VisualElementRenderer (Context context) : base (context) {}

		public TElement Element { get; private set; }
		VisualElement IVisualElementRenderer.Element => Element;
		AView IVisualElementRenderer.View => this;

		void IVisualElementRenderer.SetElement (VisualElement element) => SetElement ((TElement) element);

		public void SetElement (TElement element)
		{
			var old = Element;
			if (old != null)
				old.PropertyChanged -= OnElementPropertyChanged;
			Element = element;
			if (element != null)
				element.PropertyChanged += OnElementPropertyChanged;
			OnElementChanged (new ElementChangedEventArgs<TElement> (old, element));
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e) {}
		protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e) {}

		protected override void Dispose (bool disposing)
		{
			if (disposing && Element != null) {
				Element.PropertyChanged -= OnElementPropertyChanged;
				if (Platform.GetRenderer (Element) == this)
					Platform.SetRenderer (Element, null);
			}
			base.Dispose (disposing);
		}
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView {
		protected ViewRenderer (Context context) : base (context) {}

		public TNativeView Control { get; private set; }
		/// <summary>
		/// This stub only stores the control; in Xamarin.Forms, SetNativeControl also adds the
		/// control to the renderer as its child view.
		/// </summary>
		protected void SetNativeControl (TNativeView control) => Control = control;

		protected override void Dispose (bool disposing)
		{
			if (disposing && Control != null) {
				Control.Dispose ();
				Control = null;
			}
			base.Dispose (disposing);
		}
	}

	// Renders an element no [assembly: ExportRenderer] names: keeps the element, draws nothing.
	public class DefaultRenderer : VisualElementRenderer<View> {
		public DefaultRenderer (Context context) : base (context) {}
	}

	public static class Platform {
		public static readonly BindableProperty RendererProperty =
			BindableProperty.CreateAttached ("Renderer", typeof (IVisualElementRenderer), typeof (Platform), null);

		// What Forms.Init does on a phone: registers the renderers that the loaded assemblies export.
		static Platform () => Registrar.RegisterAll (new [] { typeof (ExportRendererAttribute) });

		public static IVisualElementRenderer CreateRendererWithContext (VisualElement element, Context context)
		{
			var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer> (element, context);
			if (renderer == null) {
				// A phone registers its whole package at start; here a renderer assembly may have loaded since: look again.
				Registrar.RegisterAll (new [] { typeof (ExportRendererAttribute) });
				renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer> (element, context) ?? new DefaultRenderer (context);
			}
			renderer.SetElement (element);
			return renderer;
		}

		public static IVisualElementRenderer GetRenderer (VisualElement bindable) => (IVisualElementRenderer) bindable.GetValue (RendererProperty);
		public static void SetRenderer (VisualElement bindable, IVisualElementRenderer value) => bindable.SetValue (RendererProperty, value);
	}
}
