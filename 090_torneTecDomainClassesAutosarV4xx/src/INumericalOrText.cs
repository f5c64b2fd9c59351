/*
 * Declares a value that carries a numeric variation point in Vf and a text value in Vt, with
 * CreateVf building the numeric part.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INumericalOrText : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IRuleArguments_ChoiceItem, ISwValues_ChoiceItem, IValueGroup_ChoiceItem, IHasVariationPoint
	{
		INumericalValueVariationPoint Vf { get; set; }
		string Vt { get; set; }
		INumericalValueVariationPoint CreateVf();
	}
}
