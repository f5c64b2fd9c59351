/*
 * Builds the descriptor for the reference type whose target is a ReferenceTailoring on first read
 * and caches it statically. It records the realized interfaces and one required DEST property
 * whose type is the ReferenceTailoring descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{	
	///<summary>
	///[M2: Metaclass] Interface for object reference. 
	///</summary>	
	public class IReferenceTailoringObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
		
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field first lets the self-add below get this same instance
					// back rather than recurse.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IReferenceTailoringObjectRef));
					_typeDescriptor.XsdName = @"IReferenceTailoringObjectRef";
					_typeDescriptor.QualifiedName = @"ReferenceTailoringRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ReferenceTailoring";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferenceTailoringObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "Dest";
						p.XsdName = @"DEST";
						p.Description = @"Attribute DEST.";
						// If the ReferenceTailoring descriptor has not been read yet, this call
						// builds it inside this getter.
						p.TypeDescriptors.Add(IReferenceTailoringHelper.TypeDescriptor);
						// The range 1..1 requires exactly one destination. Unlike the other
						// properties in these helpers, no QualifiedName is set here.
						p.LowerMultiplicity = 1;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = @"valid";
					}
				}
				
				return _typeDescriptor;
			}
		}
	}
}
