/*
 * Describes a graphic file and how it is laid out. Sizes and scales are Strings with no Has flag.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGraphic: IAutosarObject, IEngineeringObject
	{
		String EditHeight{ get; set; } 

		String EditWidth{ get; set; } 

		/// <summary>
		/// Editfit, Fit and HtmlFit share GraphicFitEnum, and each has its own Has flag.
		/// </summary>
		GraphicFitEnum Editfit{ get; set; } 

		Boolean HasEditfit{ get; set; } 

		String Editscale{ get; set; } 

		String Filename{ get; set; } 

		GraphicFitEnum Fit{ get; set; } 

		Boolean HasFit{ get; set; } 

		String Generator{ get; set; } 

		String Height{ get; set; } 

		GraphicFitEnum HtmlFit{ get; set; } 

		Boolean HasHtmlFit{ get; set; } 

		String HtmlHeight{ get; set; } 

		String HtmlScale{ get; set; } 

		String HtmlWidth{ get; set; } 

		/// <summary>
		/// Notation is the only other enum, also paired with a Has flag.
		/// </summary>
		GraphicNotationEnum Notation{ get; set; } 

		Boolean HasNotation{ get; set; } 

		String Scale{ get; set; } 

		String Width{ get; set; } 
	}
}
