/*
 * Holds the list of supported languages. The list is stored by reference exactly as passed to the
 * constructor.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public class LanguageConfigurationDto
    {
        #region Constructors and Destructors

        public LanguageConfigurationDto(List<SupportLanguageDto> supportedLanguageList)
        {
            SupportedLanguageList = supportedLanguageList;
        }

        #endregion

        #region Public Properties

        public List<SupportLanguageDto> SupportedLanguageList { get; }

        #endregion
    }
}
