/*
 * Declares a check that returns whether a given string is a valid email address.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;

namespace DorleVan.Application.Navigation.Common.Validation
{
    public interface IEmailValidator
    {
        bool IsEmailValid(string potentialEmailAddress);
    }
}
