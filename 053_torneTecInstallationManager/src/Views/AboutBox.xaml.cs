/*
 * Code-behind that only builds the component from its XAML markup.
 */
using System.Windows;

namespace torneTec.InstallationManager.Views
{
	public partial class AboutBox
	{
		public AboutBox()
		{
			this.InitializeComponent();
		}
	}
}
