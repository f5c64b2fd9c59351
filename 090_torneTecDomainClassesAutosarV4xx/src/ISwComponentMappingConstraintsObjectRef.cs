using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This reference identifies a SwComponentMappingConstraint by its name and its base package. Because the type attribute is used for variability it must be asserted that all object must have the same type and do not differ in any other properties than its name.
    /// </summary>
    public interface ISwComponentMappingConstraintsObjectRef : IAutosarObjectRef, IRef
	{

		#region Dest
		/// <summary>
		/// Gets/sets the subtype of the referenced object.
		/// </summary>
		SwComponentMappingConstraintsSubtypesEnum Dest { get; set; }
		#endregion Dest

		#region Target
		/// <summary>
		/// Gets/sets the object this abstract reference currently refers to. The setter creates a reference object of a subtype that is capable of referring to the given object. For read-only access, see ObjectRefTarget property inside the AutosarObjectRefTarget interface.
		/// </summary>
		new ISwComponentMappingConstraints Target { get; set; }
		#endregion Target
	}
}
