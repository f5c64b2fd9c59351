using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Encapsulates a reference to an element of chosen sub-type from all subtypes
	/// collections, assuming that the reference is valid for the chosen subtype:
	/// - ISomeipMethodDeployment: Reference to ISomeipMethodDeployment.
	/// - IUserDefinedMethodDeployment: Reference to IUserDefinedMethodDeployment.
	/// </summary>
	public interface IServiceMethodDeploymentObjectRef : IAutosarObject, IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Selects which subtype the reference points to; the typed TargetAs accessor that matches
		/// this value is the one to use.
		/// </summary>
		ServiceMethodDeploymentSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Untyped view of the referenced deployment, valid whatever subtype Dest selects.
		/// </summary>
		IServiceMethodDeployment Target { get; set; }
		ISomeipMethodDeployment TargetAsSomeipMethodDeployment { get; set; }
		IUserDefinedMethodDeployment TargetAsUserDefinedMethodDeployment { get; set; }
	}
}
