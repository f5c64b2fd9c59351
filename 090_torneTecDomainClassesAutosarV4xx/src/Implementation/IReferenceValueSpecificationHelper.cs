/*
 * Creates the descriptor for IReferenceValueSpecification on first read and reuses it afterwards.
 * It realizes its own descriptor plus the value-specification, object and variation-point
 * descriptors, and it declares one optional reference property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{	
	///<summary>
	///[M2: Metaclass] Specifies a reference to a data prototype to be used as an initial value for a pointer in the software.
	///</summary>	
	public class IReferenceValueSpecificationHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
		
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The new instance is stored before the RealizedInterfaceDescriptors calls
					// because the first of them reads this same property. With the field already
					// set, that read returns the partly built descriptor instead of starting
					// again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IReferenceValueSpecification));
					_typeDescriptor.XsdName = @"IReferenceValueSpecification";
					_typeDescriptor.QualifiedName = @"ReferenceValueSpecification";
					_typeDescriptor.Description = @"Specifies a reference to a data prototype to be used as an initial value for a pointer in the software.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "ReferenceValueRef";
						p.XsdName = @"REFERENCE-VALUE-REF";
						p.QualifiedName = @"ReferenceValueSpecification.referenceValue";
						p.Description = @"The referenced data prototype.";
						// The allowed type comes from IDataPrototypeObjectRefHelper, whose getter
						// builds that descriptor if needed.
						p.TypeDescriptors.Add(IDataPrototypeObjectRefHelper.TypeDescriptor);
						// With bounds 0..1 the reference may be missing, and at most one is
						// allowed.
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = @"valid";
					}
				}
				
				return _typeDescriptor;
			}
		}
	}
}
