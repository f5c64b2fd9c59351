/*
 * Creates on first access, and then caches, the descriptor for IStateClientInterface, a port
 * interface marked draft, with its realized interface descriptors and one optional reference
 * property. It follows the assign-then-populate pattern of the other helpers. The static field is
 * set first, then the realized interfaces and the property are added, and later reads return the
 * cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation{
	public class IStateClientInterfaceHelper{
		
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor{
			get {
				// Reference null check; only the first read builds the descriptor.
				if ((((object) _typeDescriptor) == null))
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IStateClientInterface));
					_typeDescriptor.XsdName = "IStateClientInterface";
					_typeDescriptor.QualifiedName = "StateClientInterface";
					_typeDescriptor.Description = "This PortInterface is used communicate changes of a function group state towards the Execution Management.";
					_typeDescriptor.IsInterface = true;
					// The type's status is draft, and the property below has the same status; its
					// description text repeats that marker.
					_typeDescriptor.LifeCycleStatus = "draft";
					// Self-entry: the field is already set, so this nested getter call returns the
					// object under construction.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The inherited interfaces follow, starting with the state-management port
					// interfaces; each read may start that helper's own lazy build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementNotificationInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						IPropertyDescriptor propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDesc.Name = "FunctionGroupTypeRef";
						propertyDesc.XsdName = "FUNCTION-GROUP-TYPE-REF";
						propertyDesc.QualifiedName = "StateClientInterface.functionGroupType";
						propertyDesc.Description = "This reference identifies the ModeDeclarationGroup that shall be used in the API of the StateClientInterface. [LifeCycleStatus = DRAFT!!!]";
						// The property is typed by the object-reference descriptor for
						// ModeDeclarationGroup, so it holds a reference rather than the group
						// itself. Its 0..1 bounds make it optional.
						propertyDesc.TypeDescriptors.Add(IModeDeclarationGroupObjectRefHelper.TypeDescriptor);
						propertyDesc.LowerMultiplicity = 0;
						propertyDesc.UpperMultiplicity = 1;
						propertyDesc.LifeCycleStatus = "draft";
					}

				}
				return _typeDescriptor;
			}
		}

	}
}
