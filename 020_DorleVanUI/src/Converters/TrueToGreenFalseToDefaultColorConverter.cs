/*
 * Maps a bound value to a brush: only a boxed true gives the green brush, anything else gives the
 * dark grey _black brush, and converting back always throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace DorleVanUI.Converters
{
    public class TrueToGreenFalseToDefaultColorConverter : IValueConverter
    {
        private readonly SolidColorBrush _green =
            new SolidColorBrush(Color.FromRgb(49, 173, 113));

        private readonly SolidColorBrush _black =
            new SolidColorBrush(Color.FromRgb(71, 71, 70));
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var condition = false;

            // Null, unset or non-bool values leave condition false, so they are shown with _black.
            if (value is bool)
            {
                condition = (bool) value;
            }

            return !condition ? _black : _green;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
