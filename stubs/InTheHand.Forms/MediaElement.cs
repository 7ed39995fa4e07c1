// Stands in for InTheHand.Forms' MediaElement: a media player with no device player behind it: a source starts playing (auto-play), Stop stops it.
using System;
using Xamarin.Forms;

namespace InTheHand.Forms
{
    public enum MediaElementState { Closed, Playing, Stopped }

    public class MediaElement : View
    {
        /// <summary>
        /// Any source goes straight to Playing and null to Closed; in the library, state changes
        /// come from the platform player instead.
        /// </summary>
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(Uri), typeof(MediaElement),
            propertyChanged: (b, o, n) => ((MediaElement)b).CurrentState = n == null ? MediaElementState.Closed : MediaElementState.Playing);
        public static readonly BindableProperty IsLoopingProperty = BindableProperty.Create(nameof(IsLooping), typeof(bool), typeof(MediaElement), false);
        public static readonly BindableProperty AreTransportControlsEnabledProperty = BindableProperty.Create(nameof(AreTransportControlsEnabled), typeof(bool), typeof(MediaElement), false);

        public Uri Source { get => (Uri)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public bool IsLooping { get => (bool)GetValue(IsLoopingProperty); set => SetValue(IsLoopingProperty, value); }
        public bool AreTransportControlsEnabled { get => (bool)GetValue(AreTransportControlsEnabledProperty); set => SetValue(AreTransportControlsEnabledProperty, value); }
        public MediaElementState CurrentState { get; private set; }

        public void Stop() => CurrentState = Source == null ? MediaElementState.Closed : MediaElementState.Stopped;
    }
}
