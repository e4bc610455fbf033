using System;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using DorleVan.Application.Common.Messaging;
using DorleVanUI.Dialogs;
using DorleVanUI.Properties;

namespace DorleVanUI.Pages
{
	public partial class AttachmentSelectionPageControl : UserControl
	{
		/// <summary>
		/// Registration holds this control as the recipient; with no unregister shown, a handler
		/// may run again for every instance that has been created.
		/// </summary>
		public AttachmentSelectionPageControl()
		{
			InitializeComponent();
			Messenger.Default.Register<ScreenshotOrVideoCreationExceptionMessage>(this,
				OnScreenshotOrVideoCreationException);
			Messenger.Default.Register<ImageEditExceptionMessage>(this, OnImageEditException);
			Messenger.Default.Register<FileViewerExceptionMessage>(this, OnFileViewerException);
		}

		private void OnFileViewerException(FileViewerExceptionMessage obj)
		{
			// The fixed label and the exception text sit in one string separated by a blank line.
			var viewModel = new SimpleMessageBoxViewModel(Properties.Resources.FileOpenErrorLabel + " " + Environment.NewLine + " " + Environment.NewLine + " " +
			                                              obj.Exception.Message, SimpleMessageBoxType.Error,
				Properties.Resources.OkButton);
			var view = new SimpleMessageBoxView {DataContext = viewModel};
			// Modal: the handler blocks until the user dismisses the dialog.
			view.ShowDialog();
		}

		private void OnImageEditException(ImageEditExceptionMessage obj)
		{
			var viewModel = new SimpleMessageBoxViewModel(Properties.Resources.ScreenshotEditErrorLabel + " " + Environment.NewLine + " " + Environment.NewLine + " " +
			                                              obj.Exception.Message, SimpleMessageBoxType.Error,
				Properties.Resources.OkButton);
			var view = new SimpleMessageBoxView {DataContext = viewModel};
			view.ShowDialog();
		}

		private void OnScreenshotOrVideoCreationException(ScreenshotOrVideoCreationExceptionMessage obj)
		{
			var viewModel = new SimpleMessageBoxViewModel(Properties.Resources.CreateScreenshotOrVideoErrorLabel + " " + Environment.NewLine + " " + Environment.NewLine + " " +
			                                              obj.Exception.Message, SimpleMessageBoxType.Error,
				Properties.Resources.OkButton);
			var view = new SimpleMessageBoxView {DataContext = viewModel};
			view.ShowDialog();
		}
	}
}
