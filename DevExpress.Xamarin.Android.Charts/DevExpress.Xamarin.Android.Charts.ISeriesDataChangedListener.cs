using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts
{				// This class simply allows for specialization of the event arguments based on the
	// type of collection the events are being generated for. Overriding EventArgs is not
	// required, but allows for a more strongly typed event handler delegates.
	public class ItemChangedEventArgs : EventArgs {
		public ItemChangedEventArgs(int p0)
		{
			this.p0 = p0;
		}
		int p0;
		public int P0 {
			get { return p0; }
		}

	}
	// This class simply allows for specialization of the event arguments based on the
	// type of collection the events are being generated for. Overriding EventArgs is not
	// required, but allows for a more strongly typed event handler delegates.
	public class ItemInsertedEventArgs : EventArgs {
		public ItemInsertedEventArgs(int p0)
		{
			this.p0 = p0;
		}
		int p0;
		public int P0 {
			get { return p0; }
		}

	}
	// This class simply allows for specialization of the event arguments based on the
	// type of collection the events are being generated for. Overriding EventArgs is not
	// required, but allows for a more strongly typed event handler delegates.
	public class ItemRemovedEventArgs : EventArgs {
		public ItemRemovedEventArgs(int p0)
		{
			this.p0 = p0;
		}
		int p0;
		public int P0 {
			get { return p0; }
		}

	}
	// This class simply allows for specialization of the event arguments based on the
	// type of collection the events are being generated for. Overriding EventArgs is not
	// required, but allows for a more strongly typed event handler delegates.
	public class ItemsAddedEventArgs : EventArgs {
		public ItemsAddedEventArgs(int p0)
		{
			this.p0 = p0;
		}
		int p0;
		public int P0 {
			get { return p0; }
		}

	}
}
