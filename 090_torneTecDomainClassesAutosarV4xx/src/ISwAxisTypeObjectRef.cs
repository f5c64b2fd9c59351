using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This reference identifies a SW-AXIS-TYPE by its name and its base package.
    /// </summary>
    public interface ISwAxisTypeObjectRef : IAutosarObjectRef, IRef
	{

		#region Dest
		/// <summary>
		/// Gets/sets the subtype of the referenced object.
		/// </summary>
		SwAxisTypeSubtypesEnum Dest { get; set; }
		#endregion Dest

		#region Target
		/// <summary>
		/// Gets/sets the object this abstract reference currently refers to. The setter creates a reference object of a subtype that is capable of referring to the given object. For read-only access, see ObjectRefTarget property inside the AutosarObjectRefTarget interface.
		/// </summary>
		new ISwAxisType Target { get; set; }
		#endregion Target
	}
}
