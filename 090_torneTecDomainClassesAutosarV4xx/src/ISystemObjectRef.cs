using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	/// <summary>
	/// Reference to a system element; Target has type GalroDorSystem.
	/// </summary>
	public interface ISystemObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
	{
		SystemSubtypesEnum Dest { get; set; }

		GalroDorSystem Target { get; set; }
	}
}
