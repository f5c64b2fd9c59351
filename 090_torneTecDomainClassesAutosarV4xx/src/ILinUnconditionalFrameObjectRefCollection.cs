using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Reference collection for unconditional frames; entries carry no short name, so new ones are
	/// created by a parameterless AddNew.
	/// </summary>
	public interface ILinUnconditionalFrameObjectRefCollection : IAutosarObjectCollection<ILinUnconditionalFrameObjectRef>
	{
		/// <summary>
		/// Creates a new <see cref="ILinUnconditionalFrameObjectRef" /> and adds it to the collection.
		/// </summary>
		/// <returns>The new <see cref="ILinUnconditionalFrameObjectRef" />.</returns>
		ILinUnconditionalFrameObjectRef AddNew();
	} // ILinUnconditionalFrameObjectRefCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx
