using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-SLAVE-OREF meta-class.
	/// </summary>
	public partial interface ILinSlaveObjectRef : IAutosarObjectRef
	{
        /// <summary>
        /// Gets or sets the AUTOSAR DEST attribute value of the element as enumeration.
        /// </summary>
        LinSlaveSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Gets or sets the reference target element.
        /// </summary>
        ILinSlave Target { get; set; }
	}
}
