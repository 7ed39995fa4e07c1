/*
 * Commands that show a chart's hint at a point or hide it, by calling the chart's ShowHint and
 * HideHint.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
    internal class ShowHintCommand : ICommand {
        readonly ChartBaseView chart;
        public event EventHandler CanExecuteChanged;

        public ShowHintCommand(ChartBaseView chart) {
            this.chart = chart;
        }

        public bool CanExecute(object parameter) {
            return parameter is Point;
        }

        /// <summary>
        /// Execute does not check CanExecute again, so a parameter that is not a Point makes the
        /// cast throw.
        /// </summary>
        public void Execute(object parameter) {
            var point = (Point)parameter;
            chart.ShowHint(point);
        }
    }

    internal class HideHintCommand : ICommand {
        readonly ChartBaseView chart;
        public event EventHandler CanExecuteChanged;

        public HideHintCommand(ChartBaseView chart) {
            this.chart = chart;
        }

        /// <summary>
        /// Hiding needs no argument, so any parameter, null included, is accepted.
        /// </summary>
        public bool CanExecute(object parameter) {
            return true;
        }

        public void Execute(object parameter) {
            chart.HideHint();
        }
    }
}
