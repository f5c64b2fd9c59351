/*
 * Code-behind that only builds the view from its XAML markup.
 */
using System.Windows;

namespace torneTec.InstallationManager.Views
{
	public partial class RestrictionsView
	{
		public RestrictionsView()
		{
			InitializeComponent();
		}
	}
}
