/*
 * Finds a choice's position among a dictionary's keys in key enumeration order. It returns null
 * for null input or an empty dictionary, and -1 for a key that is not present.
 */
using System.Collections.Generic;
using System.Linq;

namespace DorleVan.Application.Common.Tools
{
    public static class DictionaryHelper
    {
        public static int? GetAnswerIndex(Dictionary<string, string> choices, string selectedChoice)
        {
            if (choices == null) return default(int?);
            if (selectedChoice == null) return default(int?);
            if (choices.Any())
                return choices.Keys.ToList().IndexOf(selectedChoice);

            return null;
        }
    }
}
