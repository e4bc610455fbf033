/*
 * Supplies fixed sample data for a design-time attachment selection view: three file items built
 * from ticket files named a.png, b.png and c.png.
 */
using System.Collections.ObjectModel;

using DorleVan.Domain.Contexts.TicketData.Attachments;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Attachments;
public class AttachmentSelectionPageViewModelForDesignTime
{
    private readonly ObservableCollection<FileItemPageViewModel> _filelist;

    public AttachmentSelectionPageViewModelForDesignTime()
    {
        // The collection is built once here, and FileList returns this same instance on every
        // read.
        _filelist = new ObservableCollection<FileItemPageViewModel>()
        {
            new FileItemPageViewModel(new TicketFile("a.png")),
            new FileItemPageViewModel(new TicketFile("b.png")),
            new FileItemPageViewModel(new TicketFile("c.png"))
        };
    }
    public ObservableCollection<FileItemPageViewModel> FileList => _filelist;
}
