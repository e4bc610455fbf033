using DorleVan.Domain.Contexts.TicketData.Attachments;

namespace DorleVan.Application.Attachment.Interfaces;

/// <summary>
/// Lets the user pick existing files; a cancelled dialog gives an empty list.
/// </summary>
public interface IFileSelectionDialogService
{
    IEnumerable<TicketFile> ShowDialog();
}
