/*
 * Code-behind for a user control defined entirely by its XAML markup.
 */
using System.Windows.Controls;

namespace DorleVanUI.Controls
{
    public partial class LoadingSpinner : UserControl
    {
        public LoadingSpinner()
        {
            InitializeComponent();
        }
    }
}
