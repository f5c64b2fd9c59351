using System.Runtime.InteropServices;
using System.ComponentModel;

namespace torneTec.Common.ProgressWindow
{
	/// <summary>
	/// Interface for the progress activity.
	/// </summary>
	[
	Description("Interface for the progress activity."), 
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsDual)
	]
	public interface _ProgressActivity
	{
		/// <summary>
		/// Property name.
		/// </summary>
		[
		Description("Property name.")
		]
		string Name { get; }

		/// <summary>
		/// Property description.
		/// </summary>
		[
		Description("Property description.")
		]
		string Description { get; set; }

		/// <summary>
		/// Property value.
		/// </summary>
		[
		Description("Property value.")
		]
		int Value { get; set; }

		/// <summary>
		/// Property total value.
		/// </summary>
		[
		Description("Property total value.")
		]
		int TotalValue { get; }

		/// <summary>
		/// Property sub activities.
		/// </summary>
		[
		Description("Property sub activities.")
		]
		_ProgressActivities SubActivities { get; }

		/// <summary>
		/// Method increment.
		/// </summary>
		[
		Description("Method increment.")
		]
		void Increment(int incrementValue);

		/// <summary>
		/// Property step count.
		/// </summary>
		[
		Description("Property step count.")
		]
		int StepCount { get; set; }

		/// <summary>
		/// Property step width.
		/// </summary>
		[
		Description("Property step width.")
		]
		int StepWidth { get; set; }

		/// <summary>
		/// Method step.
		/// </summary>
		[
		Description("Method step.")
		]
		void Step();

		/// <summary>
		/// Property component ID.
		/// </summary>
		[
		Description("Property component ID.")
		]
		int ComponentID { get; }
		
		/// <summary>
		/// Property activity ID.
		/// </summary>
		[
		Description("Property activity ID.")
		]
		int ActivityID { get; }

		/// <summary>
		/// Property level.
		/// </summary>
		[
		Description("Property level.")
		]
		int Level { get; }

		/// <summary>
		/// Property parent activity.
		/// </summary>
		[
		Description("Property parent activity.")
		]
		_ProgressActivity ParentActivity { get; }
	} // ifc _ProgressActivity
}
