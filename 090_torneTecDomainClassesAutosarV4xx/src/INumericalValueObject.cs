/*
 * Declares a numerical value held as a string, so the signature does no parsing and accepts any
 * text.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INumericalValueObject : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IValueList_ChoiceItem, IRuleArguments_ChoiceItem, ISwValues_ChoiceItem, IValueGroup_ChoiceItem, ICompuConst_ChoiceItem
	{
		string Value { get; set; }

	}
}
