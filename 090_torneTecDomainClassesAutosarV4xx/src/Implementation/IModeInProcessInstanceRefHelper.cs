/*
 * Lazily builds the shared descriptor for IModeInProcessInstanceRef, realizing itself plus two
 * base interface descriptors and declaring two optional references, a context mode group prototype
 * and a target mode declaration. The descriptor is stored before it is filled, so the
 * self-reference below resolves to the same object, and every later read returns that object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IModeInProcessInstanceRefHelper
	{
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeInProcessInstanceRef));
					_typeDescriptor.XsdName = "IModeInProcessInstanceRef";
					_typeDescriptor.QualifiedName = "ModeInProcessInstanceRef";
					// The description here only repeats the class name, unlike sibling helpers
					// that carry a domain text.
					_typeDescriptor.Description = "Interface for class ModeInProcessInstanceRef.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					{
						// Because the field is already set, this getter call returns the
						// descriptor being built rather than creating a second one.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					}
					{
						// Neither property in this helper gets a Description; only names, type,
						// bounds and status are set.
						global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newElement = _typeDescriptor.PropertyDescriptors.AddNew();
						newElement.Name = "ContextModeDeclarationGroupPrototypeRef";
						newElement.XsdName = "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF";
						newElement.QualifiedName = "ModeInProcessInstanceRef.contextModeDeclarationGroupPrototype";
						{
							newElement.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
						}
						// A 0..1 range makes the context reference optional and single-valued.
						newElement.LowerMultiplicity = 0;
						newElement.UpperMultiplicity = 1;
						newElement.LifeCycleStatus = "valid";
					}
					{
						global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newElement = _typeDescriptor.PropertyDescriptors.AddNew();
						newElement.Name = "TargetModeDeclarationRef";
						newElement.XsdName = "TARGET-MODE-DECLARATION-REF";
						newElement.QualifiedName = "ModeInProcessInstanceRef.targetModeDeclaration";
						{
							// Shares IModeDeclarationObjectRefHelper's descriptor with the other
							// mode instance refs, so all their targets point at the same kind of
							// element.
							newElement.TypeDescriptors.Add(IModeDeclarationObjectRefHelper.TypeDescriptor);
						}
						newElement.LowerMultiplicity = 0;
						newElement.UpperMultiplicity = 1;
						newElement.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
