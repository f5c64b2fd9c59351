/*
 * TabItem subclass with an empty constructor and no members of its own.
 */
using System.Windows.Controls;

namespace torneTec.InstallationManager.Views
{
	public class ImageTabItem : TabItem
	{
		public ImageTabItem()
		{
		}
	}
}
