using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference collection for machine designs, added with a parameterless AddNew.
	/// </summary>
	public interface IMachineDesignObjectRefCollection : IAutosarObjectCollection<IMachineDesignObjectRef>
	{
		/// <summary>
		/// Creates a new <see cref="IMachineDesignObjectRef" /> and adds it to the collection.
		/// </summary>
		/// <returns>The new <see cref="IMachineDesignObjectRef" />.</returns>
		IMachineDesignObjectRef AddNew();
	} // IMachineDesignObjectRefCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx
