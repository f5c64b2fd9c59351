namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This element represents a reference consisting of a chain of SwComponentPrototypes and excludes compositions except software-compositions.
    /// </summary>
    public interface ISwcServiceDependencyInSystemInstanceRef : IAtpInstanceRef
    {
		/// <summary>
		/// required. System the reference is based on.
		/// </summary>
		ISystemObjectRef BaseRef {get;}
		/// <summary>
		/// The root software composition for the following local context reference. Note that in many cases the base system and the root software composition are the same.
		/// </summary>
		IRootSwCompositionPrototypeObjectRef ContextRootSwCompositionRef {get;}
		/// <summary>
		/// optional. Ordered list of SW-COMPONENT-PROTOTYPES exclusive SW-COMPOSITION-PROTOTYPES where the reference is pointing to.
		/// </summary>
		ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs {get;}
		/// <summary>
		/// Reference to the targeted service needs.
		/// </summary>
		ISwcServiceDependencyObjectRef TargetSwcServiceDependencyRef {get;}
	 }
}
