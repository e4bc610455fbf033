/*
 * Window code-behind that only loads the layout defined in its XAML.
 */
using System.Windows;

namespace DorleVanUI.Simulation
{
	public partial class SimulationControllerWindow : Window
	{
		public SimulationControllerWindow()
		{
			InitializeComponent();
		}
	}
}
