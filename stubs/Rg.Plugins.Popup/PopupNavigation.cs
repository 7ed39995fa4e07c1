// Stands in for IPopupNavigation, PopupNavigation and the Navigation extensions of the
// Rg.Plugins.Popup package: the stack of open popups, topmost last, for the host to show.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }
        Task PushAsync(PopupPage page, bool animate = true);
        Task PopAsync(bool animate = true);
        Task PopAllAsync(bool animate = true);
        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupStackNavigation();

        class PopupStackNavigation : IPopupNavigation
        {
            readonly List<PopupPage> stack = new List<PopupPage>();

            public IReadOnlyList<PopupPage> PopupStack => stack;

            public async Task PushAsync(PopupPage page, bool animate = true)
            {
                if (stack.Contains(page))
                    throw new InvalidOperationException("The page is already in the popup stack.");
                animate &= page.IsAnimationEnabled;
                page.Parent = Application.Current;
                page.AppearingAnimationBegin();
                if (animate)
                    page.Animation?.Preparing(page.Content, page);
                // This stub only adds the page to this list and nothing here draws it, whereas the
                // library places the popup on the platform's window above the current page.
                stack.Add(page);
                page.SendAppearing();
                if (animate && page.Animation != null)
                    await page.Animation.Appearing(page.Content, page);
                await page.AppearingAnimationEnd();
            }

            public Task PopAsync(bool animate = true)
            {
                if (stack.Count == 0)
                    throw new InvalidOperationException("No page in the popup stack.");
                return RemovePageAsync(stack[stack.Count - 1], animate);
            }

            public async Task PopAllAsync(bool animate = true)
            {
                foreach (var page in stack.AsEnumerable().Reverse().ToList())
                    await RemovePageAsync(page, animate);
            }

            public async Task RemovePageAsync(PopupPage page, bool animate = true)
            {
                if (!stack.Remove(page))
                    throw new InvalidOperationException("The page is not in the popup stack.");
                animate &= page.IsAnimationEnabled;
                await page.DisappearingAnimationBegin();
                if (animate && page.Animation != null)
                    await page.Animation.Disappearing(page.Content, page);
                page.SendDisappearing();
                if (animate)
                    page.Animation?.Disposing(page.Content, page);
                page.Parent = null;
            }
        }
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtensions
    {
        public static Task PushPopupAsync(this INavigation navigation, PopupPage page, bool animate = true) =>
            PopupNavigation.Instance.PushAsync(page, animate);

        public static Task PopPopupAsync(this INavigation navigation, bool animate = true) =>
            PopupNavigation.Instance.PopAsync(animate);
    }
}
