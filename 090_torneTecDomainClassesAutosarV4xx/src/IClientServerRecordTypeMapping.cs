using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	//======================================================================================
	[DomBaseCode(DomBaseCodeSpecial.AutosarChildType)]
	public partial interface IClientServerRecordTypeMapping : IAutosarObject, IComparable, IXmlFormat, IClientServerArrayElementMapping_ComplexTypeMapping, IClientServerRecordElementMapping_ComplexTypeMapping, IClientServerCompositeTypeMapping, IClientServerToSignalGroupMapping_CompositeTypeMapping
	{
		// Containment properties

		[XmlElement("RECORD-ELEMENT-MAPPINGS", Namespace = "")]
		IClientServerRecordElementMappingCollection RecordElementMappings { get; }

	} // interface IClientServerRecordTypeMapping
	//======================================================================================
}
