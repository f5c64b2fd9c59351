using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-FRAME-TRIGGERING meta-class.
	/// </summary>
	public partial interface ILinFrameTriggering : IFrameTriggering, IPhysicalChannel_FrameTriggering
	{
		/// <summary>
		/// Gets or sets the AUTOSAR IDENTIFIER element contents as string.
		/// </summary>
		string Identifier { get; set; }
        /// <summary>
        /// Gets or sets the AUTOSAR LIN-CHECKSUM attribute value of the element as <see cref="LinChecksumType?"/> object.
        /// </summary>
        LinChecksumType LinChecksum { get; set; }

        /// <summary>
        /// Returns true, if the AUTOSAR <see cref="LinChecksum"/> attribute exists.
        /// </summary>
        bool HasLinChecksum { get; set; }
	}
}
