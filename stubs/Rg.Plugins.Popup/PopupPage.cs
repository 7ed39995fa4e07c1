// Stands in for PopupPage of the Rg.Plugins.Popup package: a page shown above the current one, with
// the animation hooks the app's popups override and the background tap.
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public static readonly BindableProperty IsAnimationEnabledProperty =
            BindableProperty.Create(nameof(IsAnimationEnabled), typeof(bool), typeof(PopupPage), true);

        public static readonly BindableProperty AnimationProperty =
            BindableProperty.Create(nameof(Animation), typeof(IPopupAnimation), typeof(PopupPage), null,
                defaultValueCreator: b => new ScaleAnimation());

        public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
            BindableProperty.Create(nameof(CloseWhenBackgroundIsClicked), typeof(bool), typeof(PopupPage), true);

        public bool IsAnimationEnabled
        {
            get => (bool)GetValue(IsAnimationEnabledProperty);
            set => SetValue(IsAnimationEnabledProperty, value);
        }

        public IPopupAnimation Animation
        {
            get => (IPopupAnimation)GetValue(AnimationProperty);
            set => SetValue(AnimationProperty, value);
        }

        public bool CloseWhenBackgroundIsClicked
        {
            get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
            set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
        }

        /// <summary>A tap outside the content: closes the popup unless OnBackgroundClicked says no.</summary>
        public async Task SendBackgroundClick()
        {
            if (OnBackgroundClicked() && PopupNavigation.Instance.PopupStack.Contains(this))
                await PopupNavigation.Instance.RemovePageAsync(this);
        }

        protected virtual bool OnBackgroundClicked() => CloseWhenBackgroundIsClicked;

        /// <summary>Before the page is shown: set the start poses of its controls.</summary>
        protected virtual void OnAppearingAnimationBegin() { }

        /// <summary>After the page is shown: animate its controls in.</summary>
        protected virtual Task OnAppearingAnimationEndAsync() => Task.CompletedTask;

        /// <summary>Before the page goes away: animate its controls out.</summary>
        protected virtual Task OnDisappearingAnimationBeginAsync() => Task.CompletedTask;

        internal void AppearingAnimationBegin() => OnAppearingAnimationBegin();
        internal Task AppearingAnimationEnd() => OnAppearingAnimationEndAsync();
        internal Task DisappearingAnimationBegin() => OnDisappearingAnimationBeginAsync();
    }
}
