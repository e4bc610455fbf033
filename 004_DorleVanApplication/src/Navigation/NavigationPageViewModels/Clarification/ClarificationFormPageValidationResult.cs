/*
 * Carries the ids of unanswered clarifications, a list of ids collected with AddMessage, and one
 * message text that stands for all messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorleVan.Application.Navigation.Common.Validation;
using DorleVan.Domain.Contexts.TicketData.Clarification;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Clarification
{
    public class ClarificationFormPageValidationResult : PageViewModelValidationResult
    {
        private readonly List<ClarificationId> _clarificationMessageReasons;

        #region Properties

        public IEnumerable<ClarificationId> MissingAnswers { get; }

        #endregion

        #region Constructor

        public ClarificationFormPageValidationResult(IEnumerable<ClarificationId> missingAnswers)
        {
            // The ids are stored as given and enumerated on every query, so a lazy sequence is
            // re-evaluated each time; null makes the Any call throw.
            MissingAnswers = missingAnswers;
            _clarificationMessageReasons = new List<ClarificationId>();
        }

        #endregion

        #region Methods

        public bool AnswerIsMissingForId(ClarificationId id)
        {
            return MissingAnswers.Any(ma => ma.Equals(id));
        }

        public void AddMessage(ClarificationId clarificationId)
        {
            // Appends without checking, so the same id can appear more than once.
            _clarificationMessageReasons.Add(clarificationId);
        }

        #endregion

        #region PublicProperties

        public IReadOnlyList<ClarificationId> ClarificationMessageReasons => _clarificationMessageReasons;

        public string TheMessage { get; set; }

        /// <summary>
        /// AllMessages is null until TheMessage is set.
        /// </summary>
        public override string AllMessages => TheMessage;

        #endregion
    }
}
