/*
 * Counts down to EndDate on a Device timer, raising Ticked on each tick and Completed when the
 * remaining time is one second or less.
 */
using System;
using MvvmHelpers;
using Xamarin.Forms;

namespace GARVOLIX.Models
{
    public class Countdown : ObservableObject
    {
        public event Action Completed;
        public event Action Ticked;
        public DateTime EndDate { get; set; }

        private TimeSpan _remainTime;
        public TimeSpan RemainTime
        {
            get => _remainTime;
            private set
            {
                _remainTime = value;
                OnPropertyChanged();
            }
        }

        public void Start(int seconds = 1)
        {
            Device.StartTimer(TimeSpan.FromSeconds(seconds), () =>
            {
                RemainTime = EndDate - DateTime.Now;
                // Returning false stops the timer: with EndDate 3.5 s away and a 1 s interval, the
                // ticks at 2.5 and 1.5 s raise Ticked, and the tick at 0.5 s raises Completed.
                var result = RemainTime.TotalSeconds > 1;
                if (result)
                {
                    Ticked?.Invoke();
                }
                else
                {
                    Completed?.Invoke();
                }

                return result;
            });
        }
    }
}
