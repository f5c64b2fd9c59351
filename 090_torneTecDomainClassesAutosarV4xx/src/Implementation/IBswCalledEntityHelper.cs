/*
 * Lazily creates and caches the metadata descriptor for IBswCalledEntity, an interface with no
 * properties of its own. Its realized-interface list names itself first, then the module entity,
 * the executable entity and the referrable chain.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBswCalledEntityHelper
	{
		private static Foundation.ITypeDescriptor _typeDescriptor;

		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before any helper getter is called, so a read of
					// TypeDescriptor during the steps below sees this instance rather than
					// starting a second build.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IBswCalledEntity));
					_typeDescriptor.XsdName = "IBswCalledEntity";
					_typeDescriptor.QualifiedName = "BswCalledEntity";
					_typeDescriptor.Description = "BSW module entity which is designed to be called from another BSW module or cluster.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The null check fails now, so the getter returns the same object and adds it
					// to its own list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleEntityHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutableEntityHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
