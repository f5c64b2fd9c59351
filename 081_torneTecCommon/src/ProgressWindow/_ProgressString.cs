using System.Runtime.InteropServices;
using System.ComponentModel;

namespace torneTec.Common.ProgressWindow
{
	/// <summary>
	/// Interface for the progress string.
	/// </summary>
	[
	Description("Interface for the progress string."), 
	ComVisible(true)
	]
	public interface _ProgressString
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
		/// Gets or sets the Left property.
		/// </summary>
		[
		Description("Gets or sets the Left property.")
		]
		int Left { get; set; }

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
		/// Gets or sets the FontHeight property.
		/// </summary>
		[
		Description("Gets or sets the FontHeight property.")
		]
		int FontHeight { get; set; }
			
		/// <summary>
		/// Gets or sets the FontWidth property.
		/// </summary>
		[
		Description("Gets or sets the FontWidth property.")
		]
		int FontWidth { get; set; }

		/// <summary>
		/// Gets or sets the FontEscapement property.
		/// </summary>
		[
		Description("Gets or sets the FontEscapement property.")
		]
		int FontEscapement { get; set; }

		/// <summary>
		/// Gets or sets the FontOrientation property.
		/// </summary>
		[
		Description("Gets or sets the FontOrientation property.")
		]
		int FontOrientation { get; set; }

		/// <summary>
		/// Gets or sets the FontWeight property.
		/// </summary>
		[
		Description("Gets or sets the FontWeight property.")
		]
		int FontWeight { get; set; }

		/// <summary>
		/// Gets or sets the FontItalic property.
		/// </summary>
		[
		Description("Gets or sets the FontItalic property.")
		]
		int FontItalic { get; set; }

		/// <summary>
		/// Gets or sets the FontUnderline property.
		/// </summary>
		[
		Description("Gets or sets the FontUnderline property.")
		]
		int FontUnderline { get; set; }

		/// <summary>
		/// Gets or sets the FontStrikeOut property.
		/// </summary>
		[
		Description("Gets or sets the FontStrikeOut property.")
		]
		int FontStrikeOut { get; set; }

		/// <summary>
		/// Gets or sets the FontCharSet property.
		/// </summary>
		[
		Description("Gets or sets the FontCharSet property.")
		]
		int FontCharSet { get; set; }

		/// <summary>
		/// Gets or sets the FontOutPrecision property.
		/// </summary>
		[
		Description("Gets or sets the FontOutPrecision property.")
		]
		int FontOutPrecision { get; set; }

		/// <summary>
		/// Gets or sets the FontClipPrecision property.
		/// </summary>
		[
		Description("Gets or sets the FontClipPrecision property.")
		]
		int FontClipPrecision { get; set; }

		/// <summary>
		/// Gets or sets the FontQuality property.
		/// </summary>
		[
		Description("Gets or sets the FontQuality property.")
		]
		int FontQuality { get; set; }

		/// <summary>
		/// Gets or sets the FontPitchAndFamily property.
		/// </summary>
		[
		Description("Gets or sets the FontPitchAndFamily property.")
		]
		int FontPitchAndFamily { get; set; }

		/// <summary>
		/// Gets or sets the FontFacename property.
		/// </summary>
		[
		Description("Gets or sets the FontFacename property.")
		]
		string FontFacename { get; set; }

		/// <summary>
		/// Gets or sets the Level property.
		/// </summary>
		[
		Description("Gets or sets the Level property.")
		]
		int Level { get; set; }

		/// <summary>
		/// Gets or sets the text color.
		/// </summary>
		[
		Description("Gets or sets the text color.")
		]
		uint Color { get; set; }

	}
}
