using System.Text.RegularExpressions;

namespace DorleVan.Application.Navigation.Common.Validation
{
    /// <summary>
    ///     This class provides a method to check if a potential email-address string is actually an email-address.
    /// </summary>
    public class EmailValidator : IEmailValidator
    {
        public bool IsEmailValid(string potentialEmailAddress)
        {
            if (potentialEmailAddress == null)
            {
                return false;
            }

            // Very very simple Regex which roughly captures if an email address has something like [userpart]@[servicepart].[tld]
            var regex = new Regex(@"^(.+)@(\S+)\.(\S+)$");
            // The user part may hold spaces, but the parts after @ may not.
            return regex.Match(potentialEmailAddress).Success;
        }
    }
}
