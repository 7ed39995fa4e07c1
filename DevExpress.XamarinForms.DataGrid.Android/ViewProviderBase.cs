/*
 * Creates Xamarin.Forms renderers for subclasses to wrap as native grid views, and pools them.
 * Selectors are resolved per binding context, and a lazily built label stands in when no template
 * exists. Renderers released by UpdateViewCore are kept per template and reused by GetRenderer.
 */
using Android.Content;
using Android.Views;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using Java.Lang;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using static DevExpress.XamarinForms.DataGrid.DataGridView;
using AView = Android.Views.View;

namespace DevExpress.XamarinForms.DataGrid.Android {
	public class ViewProviderBase : Java.Lang.Object {
		/// <summary>
		/// Holds renderers detached from containers, keyed by the resolved template they were built
		/// from; only renderers of the same template are reused.
		/// </summary>
		readonly Dictionary<DataTemplate, List<IVisualElementRenderer>> freeRenderersCache = new Dictionary<DataTemplate, List<IVisualElementRenderer>>();
		DataTemplate defaultTemplate;
		protected DataGridView DataGridView { get; }
		protected DataTemplate DefaultTemplate {
			get {
				if(defaultTemplate == null) {
					defaultTemplate = new DataTemplate(() => {
						var label = new Label();
						label.SetBinding(Label.TextProperty, new Binding { Path = DefaultTemplatePath });
						return label;
					});
				}
				return defaultTemplate;
			}
		}
		protected virtual string DefaultTemplatePath { get { return string.Empty; } }

		public ViewProviderBase(DataGridView dataGridView) {
			DataGridView = dataGridView;
		}

		void RecycleViewCore(AView view) {
			RendererContainer container = (RendererContainer)view;
			if(container.Renderer == null || container.DataTemplate == null)
				return;
			container.ClearMeasureCache();

			var template = container.DataTemplate;
			if(!freeRenderersCache.TryGetValue(template, out var queue)) {
				queue = new List<IVisualElementRenderer>();
				freeRenderersCache[template] = queue;
			}
			queue.Add(container.Renderer);
			// Clearing the reference keeps one renderer from belonging to the container and the
			// pool at once.
			container.Renderer = null;
		}
		protected IVisualElementRenderer GetRenderer(Context context, DataTemplate template, object bindingContext) {
			if(template == null) {
				template = DefaultTemplate;
			}
			List<IVisualElementRenderer> queue;
			if(freeRenderersCache.TryGetValue(template, out queue) && queue.Count > 0) {
				// Reuse takes the oldest pooled renderer and changes only its binding context.
				IVisualElementRenderer renderer = queue[0];
				queue.RemoveAt(0);
				renderer.Element.BindingContext = bindingContext;
				return renderer;
			}

			VisualElement content = (VisualElement)template.CreateContent();
			content.BindingContext = bindingContext;
			content.Parent = DataGridView;
			IVisualElementRenderer renderer1 = Platform.CreateRendererWithContext(content, context);
			Platform.SetRenderer(content, renderer1);
			return renderer1;
		}
		protected DataTemplate GetTemplate(object bindingContext, DataTemplate template) {
			if(template is DataTemplateSelector selector)
				return selector.SelectTemplate(bindingContext, DataGridView);
			return template;
		}
		protected void UpdateViewCore(Context context, RendererContainer container, DataTemplate dataTemplate, object bindingContext, Func<object, object> getBindingContectIfTemplateNull, int rowIndex) {
			// A selector may resolve to a different template for the new row, so the old renderer
			// is returned to the pool first.
			if(dataTemplate is DataTemplateSelector) {
				RecycleViewCore(container);
			}

			DataTemplate template = GetTemplate(bindingContext, dataTemplate);
			if(template == null) {
				bindingContext = getBindingContectIfTemplateNull(bindingContext);
			}

			if(dataTemplate is DataTemplateSelector) {
				// The renderer is taken with a null context; the real context is set below on both
				// paths.
				container.Renderer = GetRenderer(context, template, null);
				container.DataTemplate = template;
			}

			// A plain template keeps the container's existing renderer and only rebinds it.
			VisualElement element = container.Renderer.Element;
			element.BindingContext = bindingContext;
		}
	}
}
