/*
 * Gives XAML bindings their view models: MainViewModel is resolved from App.Container on each
 * read, and a design-time attachment view model is created fresh on each read.
 */
using Autofac;
using System;
using System.Reflection;
using Common.Logging;
using DorleVan.Application.Navigation.NavigationPageViewModels.Attachments;

namespace DorleVanUI.ViewModels
{
    public class ViewModelLocator
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public MainViewModel MainViewModel
        {
            get
            {
                try
                {
                    // Any failure, including a container that is not yet set, is logged and
                    // rethrown to the caller.
                    return App.Container.Resolve<MainViewModel>();
                }
                catch (Exception e)
                {
                    Logger.Error("Could not resolve MainViewModel!", e);
                    throw;
                }
            }
        }

        public AttachmentSelectionPageViewModelForDesignTime AttachmentSelectionPageViewModelForDesignTime
            => new AttachmentSelectionPageViewModelForDesignTime();
    }
}
