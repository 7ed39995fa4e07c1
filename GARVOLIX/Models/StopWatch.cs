/*
 * Counts elapsed seconds on a Xamarin.Forms device timer, exposing the total as a double and a
 * TimeSpan and raising Ticked after each step.
 */
using MvvmHelpers;
using System;
using Xamarin.Forms;

namespace GARVOLIX.Models
{
    public class StopWatch : ObservableObject
    {
        #region Fields
        private TimeSpan _elapsedTimeSpan;

        private double _elapsedTime;
        #endregion

        /// <summary>
        /// The span keeps whole seconds only, so 2.7 gives 2 seconds; negative values leave
        /// ElapsedTimeSpan unchanged.
        /// </summary>
        public double ElapsedTime { get { return _elapsedTime; }
            set { SetProperty(ref _elapsedTime, value);
                if (_elapsedTime >= 0)
                {
                    ElapsedTimeSpan = new TimeSpan(0, 0, (int)_elapsedTime);
                }
            }
        }

        public bool IsRunning { get; set; }

        public TimeSpan ElapsedTimeSpan
        {
            get => _elapsedTimeSpan;
            private set
            { _elapsedTimeSpan = value;OnPropertyChanged(); }
        }

        #region EventHandler
        public event Action Ticked;
        #endregion


        #region Methods

        /// <summary>
        /// Each tick adds the interval and fires Ticked; returning IsRunning keeps the timer alive,
        /// so setting it false stops it at the next tick.
        /// </summary>
        public void Start(int seconds = 1)
        {
            IsRunning = true;

            Device.StartTimer(TimeSpan.FromSeconds(seconds), () =>
            {
                ElapsedTime += seconds;

                Ticked?.Invoke();

                return IsRunning;
            });
        }
        #endregion
    }
}
