/*
 * Builds and caches the type descriptor for IGenericModelReference on first read. After naming the
 * type and marking it as a valid interface, the getter lists two realized descriptors: its own,
 * then IAutosarObjectHelper's. It then appends three property descriptors, Base, Dest and Ref,
 * each required exactly once. None of them is tied to another type descriptor, so the descriptor
 * records no allowed target type for any of them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the ability to express a late binding reference to a model element. The model element can be from every model. Even if it is modeled according to the association representation, it is not limited to refer to AUTOSAR model elements.
    /// </summary>
    public class IGenericModelReferenceHelper
    {
        /// <summary>
        /// Null until the first read. After that it holds the single descriptor returned to every
        /// caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The type descriptor of the object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
        	get
		{
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized list is filled, so the self-reference below
                    // returns this object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IGenericModelReference));
                    _typeDescriptor.XsdName = "IGenericModelReference";
                    _typeDescriptor.QualifiedName = "GenericModelReference";
                    _typeDescriptor.Description = "This meta-class represents the ability to express a late binding reference to a model element. The model element can be from every model. Even if it is modeled according to the association representation, it is not limited to refer to AUTOSAR model elements.";
    
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
    
                    // Reads back the instance just stored in the field, so the descriptor lists
                    // itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGenericModelReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    
                    // AddNew hands back a new property descriptor already attached to this type.
                    // Each property is filled in right after it is created, so the properties
                    // follow the order of the AddNew calls: Base, Dest, Ref.
                    IPropertyDescriptor propertyBase = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyBase.Name = @"Base";
                    propertyBase.XsdName = @"BASE";
                    propertyBase.QualifiedName = @"GenericModelReference.base";
                        propertyBase.Description = @"This establishes the reference base.";
                    // Lower and upper multiplicity of 1 make Base mandatory and single-valued.
                    // Dest and Ref below use the same bounds.
                    propertyBase.LowerMultiplicity = 1;
                    propertyBase.UpperMultiplicity = 1;
                    propertyBase.LifeCycleStatus = @"valid";
                    
                    // Unlike the Dest property of IGenericTpConnectionObjectRef, this Dest gets no
                    // TypeDescriptors entry, so no target type is attached to it.
                    IPropertyDescriptor propertyDest = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDest.Name = @"Dest";
                    propertyDest.XsdName = @"DEST";
                    propertyDest.QualifiedName = @"GenericModelReference.dest";
                        propertyDest.Description = @"This attribute represents the class of the referenced model element. It is a String, since the model element can be in any model. Therefore we cannot have any assumption here.";
                    propertyDest.LowerMultiplicity = 1;
                    propertyDest.UpperMultiplicity = 1;
                    propertyDest.LifeCycleStatus = @"valid";
                    
                    IPropertyDescriptor propertyRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyRef.Name = @"Ref";
                    propertyRef.XsdName = @"REF";
                    propertyRef.QualifiedName = @"GenericModelReference.ref";
                        propertyRef.Description = @"This is the full qualified name of the model element";
                    propertyRef.LowerMultiplicity = 1;
                    propertyRef.UpperMultiplicity = 1;
                    propertyRef.LifeCycleStatus = @"valid";
                    
                }
                return _typeDescriptor;
            }
        }
    }
}
