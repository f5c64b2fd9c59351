/*
 * Declares a numeric value built from mixed content items, exposing both a string form and the
 * item collection, neither with a setter.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INumericalValueVariationPoint : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAttributeValueVariationPoint, IFormulaExpression, IAbstractNumericalVariationPoint, IValueList_ChoiceItem, IRuleArguments_ChoiceItem, ISwValues_ChoiceItem, IValueGroup_ChoiceItem, IVariationPointProxy_ValueAccess, ICompuConst_ChoiceItem
	{
		/// <summary>
		/// Get-only here; the items collection is the member this interface offers for edits.
		/// </summary>
		string MixedContentAsString { get; }

		INumericalValueVariationPoint_MixedContentItemsCollection MixedContentItems { get; }

	}
}
