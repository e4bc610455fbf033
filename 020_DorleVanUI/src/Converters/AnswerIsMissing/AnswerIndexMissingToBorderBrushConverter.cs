namespace DorleVanUI.Converters.AnswerIsMissing
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Media;
    using Common.Logging;

    /// <summary>
    /// A converter to convert a multivalue to determine the border brush.
    /// </summary>
    public class AnswerIndexMissingToBorderBrushConverter : IMultiValueConverter
    {
        /// <summary>
        /// Logger for the current class.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);

        /// <summary>
        /// Converts source values to a value for the binding target. The data binding engine calls this method when it propagates the values from source bindings to the binding target.
        /// </summary>
        /// <param name="values">The array of values that the source bindings in the <see cref="T:System.Windows.Data.MultiBinding" /> produces. The value <see cref="F:System.Windows.DependencyProperty.UnsetValue" /> indicates that the source binding has no value to provide for conversion.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value.If the method returns null, the valid null value is used.A return value of <see cref="T:System.Windows.DependencyProperty" />.<see cref="F:System.Windows.DependencyProperty.UnsetValue" /> indicates that the converter did not produce a value, and that the system should use the 
        /// <see cref="P:System.Windows.Data.BindingExpression.FallbackValue" /> or 
        /// <see cref="P:System.Windows.FrameworkElement.TargetNullValue" /> value if it is available.
        /// </returns>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // The binding must supply exactly two values: the missing flag and the answer
                // index; any other shape draws no border.
                if (values is null
                    || values.Length != 2)
                {
                    return new SolidColorBrush(Colors.Transparent);
                }

                // With some reason the method is called twice, so the first time we work with the 'UnsetValue'
                // in the values
                if (values.Any(e => Equals(e, DependencyProperty.UnsetValue)))
                {
                    // WPF passes UnsetValue while a source binding has no value yet, so no red
                    // border is shown until both values are available.
                    return new SolidColorBrush(Colors.Transparent);
                }

                // Throws if values[0] is a non-bool, non-null object; the catch below then logs
                // and returns transparent.
                var isMissing = (bool?)values[0];
                var answerIndexIsMissing = values[1] == null;

                var currentIndexIsMinus1 = false;
                // An index of -1 is treated like a null index, meaning nothing has been selected.
                if (values[1] is int val)
                {
                    currentIndexIsMinus1 = val == -1;
                }

                // Red only when the question is flagged missing and has no answer index; e.g.
                // (true, -1) or (true, null) is red, (true, 2) or (false, null) is transparent.
                if (isMissing != null
                    && isMissing.Value
                    && (answerIndexIsMissing || currentIndexIsMinus1))
                {
                    // A new brush per call, unlike the shared static brushes of
                    // AnswerIsMissingToSolidColorBrushConverter.
                    return new SolidColorBrush(Color.FromRgb(237, 109, 107));
                }

                return new SolidColorBrush(Colors.Transparent);
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed so a bad binding value never breaks rendering.
                Logger.Warn("Something is wrong with the converter values! Will return 'Transparent Brush'", ex);

                return new SolidColorBrush(Colors.Transparent);
            }
        }

        /// <summary>
        /// Converts a binding target value to the source binding values.
        /// </summary>
        /// <param name="value">The value that the binding target produces.</param>
        /// <param name="targetTypes">The array of types to convert to. The array length indicates the number and types of values that are suggested for the method to return.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// An array of values that have been converted from the target value back to the source values.
        /// </returns>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
