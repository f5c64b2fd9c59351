namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This element is used to deploy (i.e. map) a software component to an Application Partition.
    /// </summary>
    public interface ISwcToApplicationPartitionMapping : IAutosarObject, IIdentifiable, IHasVariationPoint
    {
		/// <summary>
		/// Reference to the application partition where the SW-C is deployed on.
		/// </summary>
		IApplicationPartitionObjectRef ApplicationPartitionRef {get;}
		/// <summary>
		/// The reference pointing to the software component instance (in a System Context), that shall be mapped.
		/// </summary>
		IComponentInSystemInstanceRef SwComponentPrototypeIref {get;set;}
		
		/// <summary>
		/// Creates a new SwComponent prototype iref.
		/// </summary>
		/// <returns></returns>
		IComponentInSystemInstanceRef CreateSwComponentPrototypeIref();
	 }
}
