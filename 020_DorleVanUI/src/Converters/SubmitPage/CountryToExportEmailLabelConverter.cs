namespace DorleVanUI.Converters.SubmitPage
{
    using DorleVan.Domain.Contexts.Configuration.Language;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Data;

    /// <summary>
    /// A converter to get the correct text corresponding to the given <see cref="TwoLetterIsoCountryName" />.
    /// </summary>
    /// <seealso cref="System.Windows.Data.IValueConverter" />
    public class CountryToExportEmailLabelConverter : IValueConverter
    {
        #region Methods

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
            // Contains relies on TwoLetterIsoCountryName equality comparing by code, since each
            // list entry is a new instance.
            if (value is TwoLetterIsoCountryName country
                && new List<TwoLetterIsoCountryName>
                {
                    // The United States and its territories: American Samoa, Guam, Northern
                    // Mariana Islands, Puerto Rico, Minor Outlying Islands and the US Virgin
                    // Islands.
                    new TwoLetterIsoCountryName("US"),
                    new TwoLetterIsoCountryName("AS"),
                    new TwoLetterIsoCountryName("GU"),
                    new TwoLetterIsoCountryName("MP"),
                    new TwoLetterIsoCountryName("PR"),
                    new TwoLetterIsoCountryName("UM"),
                    new TwoLetterIsoCountryName("VI")
                }.Contains(country))
            {
                // Resource strings resolve through the resource culture, not the converter culture
                // argument.
                return DorleVanUI.Properties.Resources.ExportedEmailReminderForUsaLabel;
            }

            // Null, any other type and any country outside the list all get the general reminder
            // text.
            return DorleVanUI.Properties.Resources.ExportedEmailReminderLabel;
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
            // One-way only; the label cannot be converted back to a country.
            throw new NotSupportedException();
        }
        #endregion
    }
}
