namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This element represents a reference consisting of a chain of SwComponentPrototypes including a referenced elements.
    /// </summary>
    public interface ISwcServiceDependencyInCompositionInstanceRef : IAtpInstanceRef
    {
		/// <summary>
		/// required. Local Composition the reference is based on.
		/// </summary>
		ICompositionSwComponentTypeObjectRef BaseRef {get;}
		/// <summary>
		/// Root composition parent of the base composition (used to support single reuse model). Note that in many cases the base composition and the root composition are the same.
		/// </summary>
		IRootSwCompositionPrototypeObjectRef RootContextRef {get;}
		/// <summary>
		/// required. Ordered list of SW-COMPONENT-PROTOTYPE exclusive the SW-COMPOSITION-PROTOTYPE where the reference is pointing to. Note that the context for the last SW-COMPONENT-PROTOTYPE is the local composition.
		/// </summary>
		ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs {get;}
		/// <summary>
		/// Reference to the targeted service needs.
		/// </summary>
		ISwcServiceDependencyObjectRef TargetSwcServiceDependencyRef {get;}
	 }
}
