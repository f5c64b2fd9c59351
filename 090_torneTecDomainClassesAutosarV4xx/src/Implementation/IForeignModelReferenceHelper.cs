/*
 * Builds the descriptor for the foreign-model-reference interface type on the first read and
 * caches it in a static field. The descriptor realizes itself and the root object interface. It
 * declares three properties, Base, Dest and Value, and each one is required exactly once. None of
 * the three adds an allowed-type descriptor, so their type lists stay empty, unlike the
 * reference-typed properties in the other helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #pragma warning disable 108, 114
	public class IForeignModelReferenceHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor; 
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{ 
			get
            { 
                // The field is assigned before it is populated. The self-reference in the
                // realized-interface list then returns this instance rather than entering the
                // getter's build branch again.
                if (_typeDescriptor == null)
                {
				    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IForeignModelReference));
				    _typeDescriptor.XsdName = @"IForeignModelReference";
				    _typeDescriptor.QualifiedName = @"ForeignModelReference";
				    _typeDescriptor.Description = @"This meta-class represents the ability to express a late binding reference to a foreign model element. The foreign model element can be from every model. Even if it is modeled according to the association representation, it is not limited to refer to AUTOSAR model elements.";
#pragma warning disable 612, 618
                    _typeDescriptor.IsInterface = true;
#pragma warning restore 612, 618
				    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
				        var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
				        propDesc.Name = @"Base";
				        propDesc.XsdName = @"BASE";
				        propDesc.QualifiedName = @"ForeignModelReference.base";
				        propDesc.Description = @"This establishes the reference base.";
				        // A lower and upper multiplicity of 1 makes Base mandatory and
				        // single-valued. Dest and Value below use the same 1..1 bounds.
				        propDesc.LowerMultiplicity = 1;
				        propDesc.UpperMultiplicity = 1;
				        propDesc.LifeCycleStatus = @"valid";
                    }
                    {
				        var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
				        propDesc.Name = @"Dest";
				        propDesc.XsdName = @"DEST";
				        propDesc.QualifiedName = @"ForeignModelReference.dest";
				        propDesc.Description = @"This attribute represents the class of the referenced model element. It is a String, since the model element can be in any model. Therefore we cannot have any assumption here.";
				        propDesc.LowerMultiplicity = 1;
				        propDesc.UpperMultiplicity = 1;
				        propDesc.LifeCycleStatus = @"valid";
                    }
                    {
				        var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
				        propDesc.Name = @"Value";
				        // This XSD name is written in mixed case, Value. The other properties use
				        // upper-case forms such as BASE and DEST, and this string is stored as
				        // given.
				        propDesc.XsdName = @"Value";
				        propDesc.QualifiedName = @"ForeignModelReference.value";
				        propDesc.Description = @"The content string of this element";
				        propDesc.LowerMultiplicity = 1;
				        propDesc.UpperMultiplicity = 1;
				        propDesc.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
		}
	}
	#pragma warning restore 108, 114	
}
