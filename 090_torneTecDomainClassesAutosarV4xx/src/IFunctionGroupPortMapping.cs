/*
 * Describes a packageable mapping that ties a function group and a process, held as path
 * references, to a required port prototype reached by instance reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FunctionGroupPortMapping"/>.
	/// </summary>
	public partial interface IFunctionGroupPortMapping : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element
	{

		IModeDeclarationGroupPrototypeObjectRef FunctionGroupRef { get; }

		IProcessObjectRef ProcessRef { get; }

		/// <summary>
		/// Unlike the two get-only references above, this can be assigned directly or built with
		/// CreateRPortPrototypeInExecutableIref.
		/// </summary>
		IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref { get; set; }

		IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref();

	}
}
