// Stand-in for the SpinBox of the maker's CMControls library, which is not available: a plain
// numeric up/down with the members this project calls (Value, Minimum, Maximum).
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace CMControls
{
    public class SpinBox : UserControl
    {
        private readonly TextBox Eingabe = new TextBox { MinWidth = 40 };
        private double _Value, _Minimum, _Maximum = double.MaxValue;

        public SpinBox()
        {
            RepeatButton hoch = new RepeatButton { Content = "+", Width = 18 };
            RepeatButton runter = new RepeatButton { Content = "-", Width = 18 };
            hoch.Click += (s, e) => Value += 1;
            runter.Click += (s, e) => Value -= 1;
            Eingabe.LostFocus += (s, e) => Uebernehmen();
            Eingabe.KeyDown += (s, e) => { if (e.Key == System.Windows.Input.Key.Enter) Uebernehmen(); };
            StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(Eingabe);
            panel.Children.Add(runter);
            panel.Children.Add(hoch);
            Content = panel;
            Anzeigen();
        }

        /// <summary>Wert, stets innerhalb [Minimum, Maximum].</summary>
        public double Value
        {
            get { return _Value; }
            set { _Value = Math.Min(Math.Max(value, _Minimum), _Maximum); Anzeigen(); }
        }

        public double Minimum
        {
            get { return _Minimum; }
            set { _Minimum = value; Value = _Value; }
        }

        public double Maximum
        {
            get { return _Maximum; }
            set { _Maximum = value; Value = _Value; }
        }

        private void Uebernehmen()
        {
            if (double.TryParse(Eingabe.Text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out double wert))
            {
                Value = wert;
            }
            Anzeigen();
        }

        private void Anzeigen()
        {
            Eingabe.Text = _Value.ToString(CultureInfo.CurrentCulture);
        }
    }
}
