namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// <p>Abstraction for reference collections in AUTOSAR.</p><p>The Reserved Docu is used to suppress the generation of this collection, as there is a special description for it attached. A reservedDocu for a specific type uses the system name, which includes namespaces (e.g. &quot;AVOID;System.Char&quot; for System.Char), therefore you can avoid generating of reference collections you don't want (e.g. use a common class library for).</p>
    /// </summary>
    public interface ISwcToEcuMappingObjectRefCollection : IAutosarObjectCollection<ISwcToEcuMappingObjectRef>
    {
		/// <summary>
		/// Unlike the named collections, this AddNew takes no short name, and this interface
		/// declares no typed indexer.
		/// </summary>
		ISwcToEcuMappingObjectRef AddNew();
    }

}
