namespace DorleVan.Infrastructure.Configuration.Simulation
{
    using DorleVan.Domain.Contexts.Configuration.Component.Clarification;
    using DorleVan.Infrastructure.Configuration.DataTransferObjects;

    /// <summary>
    /// Creates DTO instances of clarifications
    /// Intended for configuration provider simulations!
    /// </summary>
    public class ClarificationDtoFactory
    {
        /// <summary>
        /// Creates a DTO instance including arguments
        /// </summary>
        /// <param name="id">target for Id</param>
        /// <param name="label">target for Label</param>
        /// <param name="input">target for <see cref="ClarificationInputTypeDto"/></param>
        /// <param name="isMandatory">target for IsMandatory</param>
        /// <returns>prepared DTO instance</returns>
        public ClarificationDto Create(
            string id,
            string label,
            ClarificationInputTypeDto input,
            bool isMandatory
        )
        {
            // ClarificationDto takes one slot per clarification kind plus the shared fields. Each
            // overload fills exactly one kind slot and passes null for the rest. This overload
            // uses the third position, the plain input slot.
            return new ClarificationDto(id, label, input, null, null, null, null, null, null, isMandatory);
        }

        /// <summary>
        /// Creates a DTO instance including arguments
        /// </summary>
        /// <param name="id">target for Id</param>
        /// <param name="label">target for Label</param>
        /// <param name="input">target for <see cref="ClarificationInputPrepopulatedTypeDto"/></param>
        /// <param name="isMandatory">target for IsMandatory</param>
        /// <returns>prepared DTO instance</returns>
        public ClarificationDto Create(
            string id,
            string label,
            ClarificationInputPrepopulatedTypeDto input,
            bool isMandatory
        )
        {
            // The prepopulated input occupies the seventh position. Slots three to six stay null
            // so the DTO carries only this kind.
            return new ClarificationDto(id, label, null, null, null, null, input, null, null, isMandatory);
        }

        /// <summary>
        /// Creates a DTO instance including arguments
        /// </summary>
        /// <param name="id">target for Id</param>
        /// <param name="label">target for Label</param>
        /// <param name="input">target for <see cref="ClarificationInputSystemProvidedTypeDto"/></param>
        /// <param name="isMandatory">target for IsMandatory</param>
        /// <returns>prepared DTO instance</returns>
        public ClarificationDto Create(
            string id,
            string label,
            ClarificationInputSystemProvidedTypeDto input,
            bool isMandatory
        )
        {
            // The system-provided input goes in the eighth position, just after the prepopulated
            // slot.
            return new ClarificationDto(id, label, null, null, null, null, null, input, null, isMandatory);
        }

        /// <summary>
        /// Creates a DTO instance including arguments
        /// </summary>
        /// <param name="id">target for Id</param>
        /// <param name="label">target for Label</param>
        /// <param name="yesNo">target for <see cref="ClarificationYesNoTypeDto"/></param>
        /// <param name="isMandatory">target for IsMandatory</param>
        /// <returns>prepared DTO instance</returns>
        public ClarificationDto Create(
            string id,
            string label,
            ClarificationYesNoTypeDto yesNo,
            bool isMandatory
        )
        {
            // Yes/no is the sixth position. Keeping all other kind slots null matches the schema's
            // rule that a clarification has exactly one kind.
            return new ClarificationDto(id, label, null, null, null, yesNo, null, null, null, isMandatory);
        }

        /// <summary>
        /// Creates a DTO instance including arguments
        /// </summary>
        /// <param name="id">target for Id</param>
        /// <param name="label">target for Label</param>
        /// <param name="mc">target for <see cref="ClarificationMultipleChoiceTypeDto"/></param>
        /// <param name="isMandatory">target for IsMandatory</param>
        /// <returns>prepared DTO instance</returns>
        public ClarificationDto Create(
            string id,
            string label,
            ClarificationMultipleChoiceTypeDto mc,
            bool isMandatory
        )
        {
            // Multiple choice is the fourth position.
            return new ClarificationDto(id, label, null, mc, null, null, null, null, null, isMandatory);
        }

        /// <summary>
        /// Creates a DTO instance including arguments
        /// </summary>
        /// <param name="id">target for Id</param>
        /// <param name="label">target for Label</param>
        /// <param name="mc2">target for <see cref="ClarificationSystemProvidedMultipleChoiceTypeDto"/></param>
        /// <param name="isMandatory">target for IsMandatory</param>
        /// <returns>prepared DTO instance</returns>
        public ClarificationDto Create(
            string id,
            string label,
            ClarificationSystemProvidedMultipleChoiceTypeDto mc2,
            bool isMandatory
        )
        {
            // System-provided multiple choice is the fifth position, directly after plain multiple
            // choice.
            return new ClarificationDto(id, label, null, null, mc2, null, null, null, null, isMandatory);
        }

        /// <summary>
        /// Creates a DTO instance including arguments
        /// </summary>
        /// <param name="id">target for Id</param>
        /// <param name="label">target for Label</param>
        /// <param name="cl">target for <see cref="ClarificationChecklistTypeDto"/></param>
        /// <param name="isMandatory">target for IsMandatory</param>
        /// <returns>prepared DTO instance</returns>
        public ClarificationDto Create(
            string id,
            string label,
            ClarificationChecklistTypeDto cl,
            bool isMandatory
        )
        {
            // The checklist goes in the ninth and last kind position, right before the mandatory
            // flag.
            return new ClarificationDto(id, label, null, null, null, null, null, null, cl, isMandatory);
        }
    }
}
