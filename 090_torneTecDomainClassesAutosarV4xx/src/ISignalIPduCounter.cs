using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Counter of PDUs that are aggregated in a counter PDU.
	/// </summary>
	public interface ISignalIPduCounter : IAutosarObject, IHasVariationPoint
	{
		/// <summary>
		/// Size, start position and threshold are strings, so they are not checked as numbers here.
		/// </summary>
		string PduCounterSize { get; set; }
		string PduCounterStartPosition { get; set; }
		string PduCounterThreshold { get; set; }
	}
}
