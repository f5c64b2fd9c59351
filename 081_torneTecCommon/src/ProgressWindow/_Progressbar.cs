using System.Runtime.InteropServices;
using System.ComponentModel;

namespace torneTec.Common.ProgressWindow
{
	/// <summary>
	/// Interface for the progress bar.
	/// </summary>
	[
	Description("Interface for the progress bar."), 
	ComVisible(true), 
	InterfaceType(ComInterfaceType.InterfaceIsDual)
	]
	public interface _Progressbar
	{
		/// <summary>
		/// Gets or sets the Visible property.
		/// </summary>
		[
		Description("Gets or sets the Visible property.")
		]
		short Visible { get; set; }

		/// <summary>
		/// Gets or sets the Top property.
		/// </summary>
		[
		Description("Gets or sets the Top property.")
		]
		int Top { get; set; }

		/// <summary>
		/// Gets or sets the the Left property.
		/// </summary>
		[
		Description("Gets or sets the the Left property.")
		]
		int Left { get; set; }
			
		/// <summary>
		/// Gets or sets the Height property.
		/// </summary>
		[
		Description("Gets or sets the Height property.")
		]
		int Height { get; set; }

		/// <summary>
		/// Gets or sets the Width property.
		/// </summary>
		[
		Description("Gets or sets the Width property.")

		]
		int Width { get; set; }

		/// <summary>
		/// Gets or sets the BackgroundColor property.
		/// </summary>
		[
		Description("Gets or sets the BackgroundColor property.")
		]
		uint BackgroundColor { get; set; }

		/// <summary>
		/// Gets or sets the ForegroundColor property.
		/// </summary>
		[
		Description("Gets or sets the ForegroundColor property.")
		]
		uint ForegroundColor { get; set; }

		/// <summary>
		/// Gets or sets the Text property.
		/// </summary>
		[
		Description("Gets or sets the Text property.")
		]
		string Text { get; set; }
			
		/// <summary>
		/// Gets the Name property.
		/// </summary>
		[
		Description("Gets the Name property.")
		]
		string Name { get; }

		/// <summary>
		/// Gets or sets the Level property.
		/// </summary>
		[
		Description("Gets or sets the Level property.")
		]
		int Level { get; set; }

	} // ifc _Progressbar
}
