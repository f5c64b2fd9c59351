namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FunctionInhibitionAvailabilityNeeds"/>.
	/// </summary>
	public partial interface IFunctionInhibitionAvailabilityNeeds : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IServiceNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
	{

		/// <summary>
		/// Names the function inhibition needs whose availability this element describes.
		/// </summary>
		IFunctionInhibitionNeedsObjectRef ControlledFidRef { get; }

	}
}
