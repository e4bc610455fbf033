/*
 * Code-behind for the attachment page that turns error messages from elsewhere in the app into
 * modal error dialogs. The constructor subscribes this control to three message types on the
 * shared weak-reference messenger, so the subscriptions do not keep the control alive. Each
 * handler builds the same kind of dialog: a localized heading, two blank lines, then the
 * exception's own message, with a single OK button. Because ShowDialog blocks, the handler does
 * not return until the user closes the dialog.
 */
using System;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.Messaging;
using DorleVan.Application.Common.Messaging;
using DorleVanUI.Dialogs;
using DorleVanUI.Properties;

namespace DorleVanUI.Pages
{
	public partial class AttachmentSelectionPageControl : UserControl
	{
		public AttachmentSelectionPageControl()
		{
			InitializeComponent();
			// Each handler lambda ignores the recipient argument and passes on only the message.
			WeakReferenceMessenger.Default.Register<ScreenshotOrVideoCreationExceptionMessage>(this,
				(r, m) => OnScreenshotOrVideoCreationException(m));
			WeakReferenceMessenger.Default.Register<ImageEditExceptionMessage>(this, (r, m) => OnImageEditException(m));
			WeakReferenceMessenger.Default.Register<FileViewerExceptionMessage>(this, (r, m) => OnFileViewerException(m));
		}

		private void OnFileViewerException(FileViewerExceptionMessage obj)
		{
			// The text has the form "label \n \n message", with a space on each side of every line
			// break. The result is a heading, a visually empty line, and then the error detail.
			var viewModel = new SimpleMessageBoxViewModel(Properties.Resources.FileOpenErrorLabel + " " + Environment.NewLine + " " + Environment.NewLine + " " +
			                                              obj.Exception.Message, SimpleMessageBoxType.Error,
				Properties.Resources.OkButton);
			var view = new SimpleMessageBoxView {DataContext = viewModel};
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
