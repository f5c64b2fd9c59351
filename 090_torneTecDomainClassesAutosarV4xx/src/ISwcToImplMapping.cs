namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The assignment of a software component implementation to a referenced list of software components in the role of a component prototype that instantiates this component implementation. This class is used when build configuration and flashing is required to be done separately, but maintaining the consistency of software version. For example, software components are implemented by assembly, disassembly, or binary code in the form of firmware or fusion with other execution files while the versions and releases of binaries are kept as a whole.
    /// </summary>
    public interface ISwcToImplMapping : IAutosarObject, IIdentifiable, IHasVariationPoint
    {
		/// <summary>
		/// Reference to the software component implementation that realizes the referenced list of software component.
		/// </summary>
		ISwcImplementationObjectRef ComponentImplementationRef {get;}
		/// <summary>
		/// Reference to the software component instance (in a System Context) that is realized by the referenced component implementation.
		/// </summary>
		IComponentInSystemInstanceRefCollection ComponentIrefs {get;}
	 }
}
