/*
 * Answer type for a free-text input that starts out filled with PrepopulatedValue, which is stored
 * as given.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public class ClarificationInputPrepopulatedTypeDto : ClarificationAnswerTypeDto
    {
        public ClarificationInputPrepopulatedTypeDto(string prepopulatedValue)
        {
            PrepopulatedValue = prepopulatedValue;
        }
        public string PrepopulatedValue { get; }
    }
}
