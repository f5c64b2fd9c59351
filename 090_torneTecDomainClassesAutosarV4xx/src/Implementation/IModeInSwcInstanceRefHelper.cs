/*
 * Lazily builds the shared descriptor for IModeInSwcInstanceRef, which realizes itself, the
 * instance-ref base, IModeInSwcBswInstanceRef and the common object base, and declares four
 * reference properties. The first three locate a context, a component chain, a port and a mode
 * group prototype, and the last names the target mode declaration within it. Only the component
 * property allows many values; the rest are 0..1. The object is assigned to the field before any
 * of this runs, so self-references and later reads all return the same descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IModeInSwcInstanceRefHelper
	{
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeInSwcInstanceRef));
					_typeDescriptor.XsdName = "IModeInSwcInstanceRef";
					_typeDescriptor.QualifiedName = "ModeInSwcInstanceRef";
					_typeDescriptor.Description = "Instance reference to be capable of referencing a ModeDeclaration at a specific Mode Switch Port of a SW-C.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					{
						// The field is set by now, so this getter call returns the descriptor
						// under construction.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					}
					{
						// Reading this builds IModeInSwcBswInstanceRefHelper's descriptor if
						// needed; that helper only refers back to itself and the object base.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IModeInSwcBswInstanceRefHelper.TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					}
					{
						global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newElement = _typeDescriptor.PropertyDescriptors.AddNew();
						// The property name is plural while the XsdName is the singular element
						// name, which fits a property that may repeat that element.
						newElement.Name = "ContextComponentRefs";
						newElement.XsdName = "CONTEXT-COMPONENT-REF";
						newElement.QualifiedName = "ModeInSwcInstanceRef.contextComponent";
						newElement.Description = "Specifies the SW component prototype representing the context.";
						{
							newElement.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
						}
						newElement.LowerMultiplicity = 0;
						// Upper bound Int32.MaxValue, against 1 for the other properties, lets
						// this reference occur any number of times, including zero.
						newElement.UpperMultiplicity = global::System.Int32.MaxValue;
						newElement.LifeCycleStatus = "valid";
					}
					{
						global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newElement = _typeDescriptor.PropertyDescriptors.AddNew();
						// Optional single reference, typed by IPortPrototypeObjectRefHelper's
						// descriptor.
						newElement.Name = "ContextPortRef";
						newElement.XsdName = "CONTEXT-PORT-REF";
						newElement.QualifiedName = "ModeInSwcInstanceRef.contextPort";
						newElement.Description = "Specifies the port prototype representing the context.";
						{
							newElement.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
						}
						newElement.LowerMultiplicity = 0;
						newElement.UpperMultiplicity = 1;
						newElement.LifeCycleStatus = "valid";
					}
					{
						global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newElement = _typeDescriptor.PropertyDescriptors.AddNew();
						newElement.Name = "ContextModeDeclarationGroupPrototypeRef";
						newElement.XsdName = "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF";
						newElement.QualifiedName = "ModeInSwcInstanceRef.contextModeDeclarationGroupPrototype";
						newElement.Description = "Specifies the mode declaration group prototype that manifests the context.";
						{
							newElement.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
						}
						newElement.LowerMultiplicity = 0;
						newElement.UpperMultiplicity = 1;
						newElement.LifeCycleStatus = "valid";
					}
					{
						// Same XsdName and target type as the BSW and process variants, but its
						// qualified name is scoped to ModeInSwcInstanceRef.
						global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newElement = _typeDescriptor.PropertyDescriptors.AddNew();
						newElement.Name = "TargetModeDeclarationRef";
						newElement.XsdName = "TARGET-MODE-DECLARATION-REF";
						newElement.QualifiedName = "ModeInSwcInstanceRef.targetModeDeclaration";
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
