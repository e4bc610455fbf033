namespace DorleVanUI.Converters.AnswerIsMissing
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using System.Windows.Media;

    /// <summary>
    /// A converter to convert an missing value to a colored solid color brush.
    /// </summary>
    public class AnswerIsMissingToSolidColorBrushConverter : IValueConverter
    {
        /// <summary>
        /// The black brush.
        /// </summary>
        public static readonly SolidColorBrush Black =
            new SolidColorBrush(Color.FromRgb(71, 71, 70));

        /// <summary>
        /// The red brush.
        /// </summary>
        public static readonly SolidColorBrush Red =
            new SolidColorBrush(Color.FromRgb(237, 109, 107));

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var condition = false;

            // Null, an unset value or any non-bool counts as not missing, so only an explicit true
            // turns the brush red.
            if (value is bool)
            {
                condition = (bool)value;
            }

            // The brushes are static and shared by every binding, so callers must not modify them;
            // the red matches the border converter's (237, 109, 107).
            return !condition ? Black : Red;
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only; binding this in TwoWay mode throws when the target changes.
            throw new NotSupportedException();
        }
    }
}
