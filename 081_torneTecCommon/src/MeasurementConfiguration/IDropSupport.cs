/*
 * Declares drop-target callbacks; enter, over and leave return a DragDropEffects value, while
 * OnDrop returns nothing.
 */
namespace torneTec.Common.MeasurementConfiguration
{
	public interface IDropSupport
	{
		DragDropEffects OnDragEnter(object sender, object args);
		DragDropEffects OnDragOver(object sender, object args);
		DragDropEffects OnDragLeave(object sender, object args);
		void OnDrop(object sender, object args);
	}
}
