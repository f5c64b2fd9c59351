using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Metaclass representing the ability of a SignalIPdu to be replicated.
	/// </summary>
	public interface ISignalIPduReplication : IAutosarObject, IHasVariationPoint
	{
		/// <summary>
		/// Kept as text; ReplicaPdusRefs lists the PDUs the voting runs over.
		/// </summary>
		string PduReplicationVoting { get; set; }
		IISignalIPduObjectRefCollection ReplicaPdusRefs { get; }
	}
}
