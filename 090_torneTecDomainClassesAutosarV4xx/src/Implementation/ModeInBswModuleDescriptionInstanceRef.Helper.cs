/*
 * Lazily builds the shared descriptor for IModeInBswModuleDescriptionInstanceRef, realizing
 * itself, the instance-ref base and the common object base, and declaring two optional references,
 * a context mode group prototype and a target mode declaration. As in the other helpers, the field
 * is set before the descriptor is filled, so the self-reference resolves to this object and all
 * later reads return it unchanged.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IModeInBswModuleDescriptionInstanceRefHelper
	{
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeInBswModuleDescriptionInstanceRef));
					_typeDescriptor.XsdName = "IModeInBswModuleDescriptionInstanceRef";
					_typeDescriptor.QualifiedName = "ModeInBswModuleDescriptionInstanceRef";
					_typeDescriptor.Description = "Interface for class ModeInBswModuleDescriptionInstanceRef.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					{
						// Because the field is non-null here, the getter returns the half-built
						// descriptor rather than recursing.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					}
					{
						// Its name and XsdName lack the Prototype suffix, but the value is still
						// typed by the mode declaration group prototype reference descriptor.
						global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newElement = _typeDescriptor.PropertyDescriptors.AddNew();
						newElement.Name = "ContextModeDeclarationGroupRef";
						newElement.XsdName = "CONTEXT-MODE-DECLARATION-GROUP-REF";
						newElement.QualifiedName = "ModeInBswModuleDescriptionInstanceRef.contextModeDeclarationGroup";
						{
							newElement.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
						}
						newElement.LowerMultiplicity = 0;
						newElement.UpperMultiplicity = 1;
						newElement.LifeCycleStatus = "valid";
					}
					{
						// Named TargetModeRef rather than TargetModeDeclarationRef, yet it uses
						// the same mode declaration reference descriptor and 0..1 bounds as the
						// sibling instance refs.
						global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newElement = _typeDescriptor.PropertyDescriptors.AddNew();
						newElement.Name = "TargetModeRef";
						newElement.XsdName = "TARGET-MODE-REF";
						newElement.QualifiedName = "ModeInBswModuleDescriptionInstanceRef.targetMode";
						{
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
