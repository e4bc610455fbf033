/*
 * Declares a single callback that receives an exception to handle and returns nothing.
 */
namespace DorleVan.Application.Common.Commanding;

public interface IErrorHandler
{
    void HandleError(Exception ex);
}
