/*
 * Lazily builds the shared descriptor for IModeInBswInstanceRef: names and description, four
 * realized interface descriptors, and three optional single-valued reference properties that
 * together identify a mode declaration. The first read creates and stores the object before
 * filling it, and every later read returns it unchanged; reading other helpers' TypeDescriptor
 * properties along the way builds their descriptors too.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IModeInBswInstanceRefHelper
	{
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeInBswInstanceRef));
					_typeDescriptor.XsdName = "IModeInBswInstanceRef";
					_typeDescriptor.QualifiedName = "ModeInBswInstanceRef";
					_typeDescriptor.Description = "Instance reference to be capable of referencing a specific ModeDeclaration of a ModeDeclarationGroupPrototype utilized in a BSW module.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					{
						// Safe from endless recursion because the field was assigned above; the
						// getter returns this same descriptor.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					}
					{
						// Reading this triggers IModeInSwcBswInstanceRefHelper's own lazy build,
						// which in turn adds its own realized interfaces.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IModeInSwcBswInstanceRefHelper.TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					}
					{
						// Each AddNew call appends a new property descriptor, so the three
						// properties are kept in the order written here.
						global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newElement = _typeDescriptor.PropertyDescriptors.AddNew();
						newElement.Name = "ContextBswImplementationRef";
						newElement.XsdName = "CONTEXT-BSW-IMPLEMENTATION-REF";
						newElement.QualifiedName = "ModeInBswInstanceRef.contextBswImplementation";
						newElement.Description = "Specifies the BSW implementation that manifests the context.";
						{
							newElement.TypeDescriptors.Add(IBswImplementationObjectRefHelper.TypeDescriptor);
						}
						// Lower bound 0 and upper bound 1 mean the reference may be absent or
						// present once, never repeated.
						newElement.LowerMultiplicity = 0;
						newElement.UpperMultiplicity = 1;
						newElement.LifeCycleStatus = "valid";
					}
					{
						global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newElement = _typeDescriptor.PropertyDescriptors.AddNew();
						newElement.Name = "ContextModeDeclarationGroupPrototypeRef";
						newElement.XsdName = "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF";
						newElement.QualifiedName = "ModeInBswInstanceRef.contextModeDeclarationGroupPrototype";
						newElement.Description = "Specifies the mode declaration group prototype that manifests the context.";
						{
							newElement.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
						}
						newElement.LowerMultiplicity = 0;
						newElement.UpperMultiplicity = 1;
						newElement.LifeCycleStatus = "valid";
					}
					{
						// The target is resolved against the two context properties above, using
						// the same mode declaration reference descriptor as the other mode
						// instance refs.
						global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newElement = _typeDescriptor.PropertyDescriptors.AddNew();
						newElement.Name = "TargetModeDeclarationRef";
						newElement.XsdName = "TARGET-MODE-DECLARATION-REF";
						newElement.QualifiedName = "ModeInBswInstanceRef.targetModeDeclaration";
						newElement.Description = "Specifies the specific mode declaration in the given context.";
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
