namespace DorleVanUI.Converters
{
    using System;
    using System.Globalization;
    using System.Windows.Data;

    using DorleVanUI.Dialogs;

    /// <summary>
    /// A converter to convert the <see cref="SimpleMessageBoxType"/> to path of the icon of the message.
    /// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    public class MessageBoxTypeToIconConverter : IValueConverter
    {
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
            // Anything that is not a SimpleMessageBoxType, including null, skips the switch and is
            // returned unchanged as the image source.
            if (value is SimpleMessageBoxType)
            {
                // Every member of SimpleMessageBoxType has a case here, so a new enum member would
                // fall through to returning the enum value itself.
                switch ((SimpleMessageBoxType)value)
                {
                    case SimpleMessageBoxType.Error:
                        // Paths are pack URIs into the DorleVanUI assembly, so the images must
                        // stay built as resources under Images.
                        return "/DorleVanUI;component/Images/popup-red.png";
                    case SimpleMessageBoxType.Info:
                        return "/DorleVanUI;component/Images/popup-info.png";
                    case SimpleMessageBoxType.Success:
                        return "/DorleVanUI;component/Images/popup-green.png";
                    case SimpleMessageBoxType.Warning:
                        return "/DorleVanUI;component/Images/popup-yellow.png";
                    // Question shares the yellow warning icon, as no separate question image is
                    // used.
                    case SimpleMessageBoxType.Question:
                        return "/DorleVanUI;component/Images/popup-yellow.png";
                }
            }

            return value;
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
            // The converter is one-way; two-way bindings on it throw.
            throw new NotSupportedException();
        }
    }
}
