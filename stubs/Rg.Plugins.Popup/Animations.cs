// Stands in for the popup animations of the Rg.Plugins.Popup package (IPopupAnimation,
// ScaleAnimation, MoveAnimationOptions): the content grows in from a side and shrinks out, the
// page background fades.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Enums
{
    public enum MoveAnimationOptions { Center, Left, Top, Right, Bottom }
}

namespace Rg.Plugins.Popup.Animations
{
    public interface IPopupAnimation
    {
        void Preparing(View content, PopupPage page);
        void Disposing(View content, PopupPage page);
        Task Appearing(View content, PopupPage page);
        Task Disappearing(View content, PopupPage page);
    }

    public class ScaleAnimation : IPopupAnimation
    {
        Color background;

        public MoveAnimationOptions PositionIn { get; set; } = MoveAnimationOptions.Center;
        public MoveAnimationOptions PositionOut { get; set; } = MoveAnimationOptions.Center;
        public double ScaleIn { get; set; } = 0.8;
        public double ScaleOut { get; set; } = 0.8;
        public uint DurationIn { get; set; } = 200;
        public uint DurationOut { get; set; } = 200;
        public Easing EasingIn { get; set; } = Easing.SinOut;
        public Easing EasingOut { get; set; } = Easing.SinIn;
        public bool HasBackgroundAnimation { get; set; } = true;

        bool FadesBackground => HasBackgroundAnimation && !background.IsDefault;

        public void Preparing(View content, PopupPage page)
        {
            background = page.BackgroundColor;
            if (FadesBackground)
                page.BackgroundColor = background.MultiplyAlpha(0);
            if (content == null)
                return;
            content.Scale = ScaleIn;
            (content.TranslationX, content.TranslationY) = Offset(PositionIn, page);
        }

        public void Disposing(View content, PopupPage page)
        {
            page.BackgroundColor = background;
            if (content == null)
                return;
            content.Scale = 1;
            content.TranslationX = content.TranslationY = 0;
        }

        public Task Appearing(View content, PopupPage page) => Task.WhenAll(
            FadeBackground(page, 0, 1, DurationIn),
            content?.ScaleTo(1, DurationIn, EasingIn) ?? Task.CompletedTask,
            content?.TranslateTo(0, 0, DurationIn, EasingIn) ?? Task.CompletedTask);

        public Task Disappearing(View content, PopupPage page)
        {
            background = page.BackgroundColor;
            var (x, y) = Offset(PositionOut, page);
            return Task.WhenAll(
                FadeBackground(page, 1, 0, DurationOut),
                content?.ScaleTo(ScaleOut, DurationOut, EasingOut) ?? Task.CompletedTask,
                content?.TranslateTo(x, y, DurationOut, EasingOut) ?? Task.CompletedTask);
        }

        static (double, double) Offset(MoveAnimationOptions position, Page page)
        {
            switch (position)
            {
                case MoveAnimationOptions.Left: return (-page.Width, 0);
                case MoveAnimationOptions.Right: return (page.Width, 0);
                case MoveAnimationOptions.Top: return (0, -page.Height);
                case MoveAnimationOptions.Bottom: return (0, page.Height);
                default: return (0, 0);
            }
        }

        Task FadeBackground(Page page, double from, double to, uint length)
        {
            if (!FadesBackground)
                return Task.CompletedTask;
            var done = new TaskCompletionSource<bool>();
            var color = background;
            page.Animate("PopupBackground", a => page.BackgroundColor = color.MultiplyAlpha(a), from, to,
                length: length, finished: (v, cancelled) => done.TrySetResult(!cancelled));
            return done.Task;
        }
    }
}
