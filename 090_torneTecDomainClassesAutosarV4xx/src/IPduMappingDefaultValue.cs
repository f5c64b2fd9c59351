using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for PduMappingDefaultValue
	/// </summary>
	public partial interface IPduMappingDefaultValue : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
	{
		/// <summary>
		/// Gets the attribute DefaultValueElements
		/// </summary>
		IDefaultValueElementCollection DefaultValueElements {get;}


	}
}
