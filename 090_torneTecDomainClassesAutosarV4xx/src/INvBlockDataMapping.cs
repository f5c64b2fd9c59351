/*
 * Declares a mapping for Nv block data made of four variable references and two text masks, each
 * reference with its own Create factory.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INvBlockDataMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IHasVariationPoint
	{
		string BitfieldTextTableMaskNvBlockDescriptor { get; set; }
		string BitfieldTextTableMaskPortPrototype { get; set; }
		/// <summary>
		/// All four references share one type, so the compiler cannot catch a reference put in the
		/// wrong role; only the property name tells them apart.
		/// </summary>
		IAutosarVariableRef NvRamBlockElement { get; set; }
		IAutosarVariableRef ReadNvData { get; set; }
		IAutosarVariableRef WrittenNvData { get; set; }
		IAutosarVariableRef WrittenReadNvData { get; set; }
		IAutosarVariableRef CreateNvRamBlockElement();
		IAutosarVariableRef CreateReadNvData();
		IAutosarVariableRef CreateWrittenNvData();
		IAutosarVariableRef CreateWrittenReadNvData();
	}
}
