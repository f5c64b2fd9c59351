using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-SLAVE-CONFIG-IDENT-OREF meta-class.
	/// </summary>
	public partial interface ILinSlaveConfigIdentObjectRef : IAutosarObjectRef
	{
		/// <summary>
		/// Gets or sets the AUTOSAR DEST attribute value of the element as enumeration.
		/// </summary>
		LinSlaveConfigIdentSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets or sets the reference target element.
		/// </summary>
		ILinSlaveConfigIdent Target { get; set; }
	}
}
