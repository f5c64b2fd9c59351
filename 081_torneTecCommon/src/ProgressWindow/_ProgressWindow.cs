using System.Runtime.InteropServices;
using System.ComponentModel;

namespace torneTec.Common.ProgressWindow
{
	/// <summary>
	/// Interface for the global progress window.
	/// </summary>
	[
	Description("Interface for the global progress window."), 
	ComVisible(true), 
	InterfaceType(ComInterfaceType.InterfaceIsDual)
	]
	public interface _ProgressWindow
	{
		/// <summary>
		/// property Height
		/// </summary>
		[
		Description("property Height")
		]
		int Height { get; set; }

		/// <summary>
		/// property Width
		/// </summary>
		[
		Description("property Width")
		]
		int Width { get; set; }

		/// <summary>
		/// property Title
		/// </summary>
		[
		Description("property Title")
		]
		string Title { get; set; }

		/// <summary>
		/// property Visible
		/// </summary>
		[
		Description("property Visible")
		]
		short Visible { get; set; }

		/// <summary>
		/// property Progressbars
		/// </summary>
		[
		Description("property Progressbars")
		]
		_Progressbars Progressbars { get; }

		/// <summary>
		/// property ProgressStrings
		/// </summary>
		[
		Description("property ProgressStrings")
		]
		_ProgressStrings ProgressStrings { get; }

		/// <summary>
		/// property GlobalActivity
		/// </summary>
		[
		Description("property GlobalActivity")
		]
		_ProgressActivity GlobalActivity { get; }

		/// <summary>
		/// property BackgroundImage
		/// </summary>
		[
		Description("property BackgroundImage")
		]
		object BackgroundImage { get; set; }

		/// <summary>
		/// property BackgroundColor
		/// </summary>
		[
		Description("property BackgroundColor")
		]
		uint BackgroundColor { get; set; }

		/// <summary>
		/// property Template
		/// </summary>
		[
		Description("property Template")
		]
		string Template { set; } // the parameter is a file name and path
	} // ifc _ProgressWindow
}
