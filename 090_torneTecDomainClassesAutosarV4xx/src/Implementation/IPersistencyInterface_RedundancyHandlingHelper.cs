/*
 * Lazily builds and caches the descriptor for IPersistencyInterface_RedundancyHandling, the choice
 * interface whose description names three redundancy element types. It realizes itself, the
 * redundancy-handling descriptor and the object descriptor, and it declares no properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public class IPersistencyInterface_RedundancyHandlingHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPersistencyInterface_RedundancyHandling));
					_typeDescriptor.XsdName = "IPersistencyInterface_RedundancyHandling";
					_typeDescriptor.QualifiedName = "IPersistencyInterface_RedundancyHandling";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     PersistencyRedundancyCrc     PersistencyRedundancyHash     PersistencyRedundancyMOutOfN";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realizing interface types
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyRedundancyHandlingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
