/*
 * Records IDs of one value-object type and throws ConfigurationElementIdAlreadyExistsException
 * when the same ID is asserted twice. IDs are compared with Equals.
 */
using DorleVan.Application.Common.Exceptions;
using DorleVan.Domain.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DorleVan.Infrastructure.Configuration.Mappings
{
    public class IdDuplicationChecker<T> where T : ValueObject
    {
        private readonly List<T> _ids;

        public IdDuplicationChecker()
        {
            _ids = new List<T>();
        }

        public void AssertDoesNotExistYet(T id)
        {
            // This is a linear scan, so checking n IDs costs O(n²) comparisons in total.
            if (_ids.Any(i => i.Equals(id)))
            {
                ThrowDuplicateIdException(id);
            }
            // This line is only reached for new IDs, because the throw above exits the method.
            _ids.Add(id);
        }

        private void ThrowDuplicateIdException(T id)
        {
            // The message lists each public property of the ID on its own line, in the form Name
            // 'value'.
            var properties = id.GetType().GetProperties();
            var messageStringBuilder = new StringBuilder();
            messageStringBuilder.Append(string.Empty);
            foreach (PropertyInfo propertyInfo in properties)
            {
                messageStringBuilder.Append(propertyInfo.Name);
                messageStringBuilder.Append(" '");
                messageStringBuilder.Append(propertyInfo.GetValue(id));
                messageStringBuilder.AppendLine("'");
            }

            throw new ConfigurationElementIdAlreadyExistsException(messageStringBuilder.ToString(), typeof(T));
        }
    }
}
