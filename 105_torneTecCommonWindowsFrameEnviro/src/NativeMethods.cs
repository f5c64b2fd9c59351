namespace torneTec.Common.Windows.Frame.Environment
{
	/// <summary>
	/// The application's visibility and automation state (missing from the sources; written from
	/// its callers): process-wide flags that the environment and the automation flag read and set.
	/// </summary>
	internal static class NativeMethods
	{
		private static volatile bool isVisible;

		private static volatile bool isAutomated;

		internal static bool get_IsVisible() => isVisible;

		internal static void put_IsVisible(bool value) => isVisible = value;

		internal static bool get_IsAutomated() => isAutomated;

		internal static void put_IsAutomated(bool value) => isAutomated = value;
	}
}
