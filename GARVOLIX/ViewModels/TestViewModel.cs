/*
 * Exposes a fixed list of five labels as SegmentItemsSource for binding.
 */
using System.Collections.Generic;
using GARVOLIX.Models;

namespace GARVOLIX.ViewModels
{
  public class TestViewModel : BaseViewModel
  {
    IList<string> _segmentItemsSource;

    readonly string[] _gridNames = {
      "L3 L1", "L3 L2",
      "L2 L1", "L2 L2", "No Jig"
    };

    public TestViewModel()
    {
      // Copies the array into a new list, so changes to the bound list leave _gridNames untouched.
      SegmentItemsSource = new List<string>(_gridNames);
    }

    public IList<string> SegmentItemsSource
    {
      get { return _segmentItemsSource; }
      set { SetProperty(ref _segmentItemsSource, value); }
    }
  }
}
