using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-CLUSTER meta-class.
	/// </summary>
	public partial interface ILinCluster : IFibexElement, ICommunicationCluster
	{
		/// <summary>
		/// Gets the collection of AUTOSAR LIN-CLUSTER-VARIANTS elements.
		/// </summary>
		ILinClusterConditionalCollection LinClusterVariants { get; }
	}
}
