namespace DorleVan.Infrastructure.Configuration.Simulation
{
    using DorleVan.Domain.Contexts.Configuration.Component.Clarification;
    using DorleVan.Infrastructure.Configuration.DataTransferObjects;

    /// <summary>
    /// Creates DTO instances of input clarifications (including its subtypes)
    /// Intended for configuration provider simulations!
    /// </summary>
    public class ClarificationInputTypeDtoFactory
    {
        /// <summary>
        /// Creates a new empty input clarification DTO without prepopulated value or answer
        /// </summary>
        /// <returns>empty instance</returns>
        public ClarificationInputTypeDto Create()
        {
            // No prepopulated value and no answer source, matching the schema's plain input
            // object, which has no required properties.
            return new ClarificationInputTypeDto();
        }

        /// <summary>
        /// Creates a new input clarification with pre-populated input.<br />
        /// Any answer provided by the user is ignored here.
        /// </summary>
        /// <param name="prepopulatedValue">input answer</param>
        /// <returns>input clarification with provided answer</returns>
        public ClarificationInputPrepopulatedTypeDto Create(string prepopulatedValue)
        {
            // The value is passed through unchecked, so null or an empty string reaches the DTO as
            // given.
            return new ClarificationInputPrepopulatedTypeDto(prepopulatedValue);
        }

        /// <summary>
        /// Creates a new input clarification with system provided input.<br />
        /// Any answer provided by the user is ignored here.
        /// </summary>
        /// <param name="systemProvidedAnswer">the requested answer
        /// </param>
        /// <returns>input clarification with requested answer eventually</returns>
        public ClarificationInputSystemProvidedTypeDto Create(
            SystemProviderForAnswer systemProvidedAnswer
        )
        {
            // Which provider supplies the answer is fixed here. The actual answer is resolved
            // elsewhere.
            return new ClarificationInputSystemProvidedTypeDto(systemProvidedAnswer);
        }
    }
}
