// Stands in for the window side of Mono.Android that renderers rely on: Activity.SetContentView attaches a view to the
// activity's window (View.OnAttachedToWindow) and detaches the one it replaces (OnDetachedFromWindow); and Android.Graphics.Rect.
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Views {
	public partial class View {
		public bool IsAttachedToWindow { get; private set; }
		protected virtual void OnAttachedToWindow () {}
		protected virtual void OnDetachedFromWindow () {}

		internal void DispatchAttachedToWindow (bool attached)
		{
			IsAttachedToWindow = attached;
			if (attached)
				OnAttachedToWindow ();
			else
				OnDetachedFromWindow ();
		}
	}
}

namespace Android.App {
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context {
		View content;

		public void SetContentView (View view)
		{
			content?.DispatchAttachedToWindow (false);
			content = view;
			view?.DispatchAttachedToWindow (true);
		}
	}
}

namespace Android.Graphics {
	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed class Rect : Java.Lang.Object {
		public Rect (int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
	}
}

// Namespaces the data-grid renderer (004) imports without naming a type of them.
namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {}
}

namespace Android.Widget {
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View {
		public TextView (Context context) : base (context) {}
	}
}
