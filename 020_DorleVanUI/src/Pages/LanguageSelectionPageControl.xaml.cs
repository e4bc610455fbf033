/*
 * Code-behind for the language selection page that only loads its XAML.
 */
using System.Windows.Controls;

namespace DorleVanUI.Pages
{
	public partial class LanguageSelectionPageControl : UserControl
	{
		public LanguageSelectionPageControl()
		{
			InitializeComponent();
		}
	}
}
