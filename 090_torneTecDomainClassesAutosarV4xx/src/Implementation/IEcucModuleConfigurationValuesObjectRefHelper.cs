/*
 * Lazily builds and caches the type descriptor for a reference to module configuration values. It
 * realizes the generic object-reference and ref interfaces and declares one required property,
 * DEST, whose type descriptor comes from the module configuration values helper. Reading this
 * getter therefore also builds that target helper's descriptor if it does not exist yet.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    
    /// <summary>
    /// There are no comments for
    /// torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucModuleConfigurationValuesObjectRefHelper
    /// in the schema.
    /// </summary>
    public class IEcucModuleConfigurationValuesObjectRefHelper
    {
        
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is set first so that the self-entry added below returns this
                    // instance rather than recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucModuleConfigurationValuesObjectRef));
                    _typeDescriptor.XsdName = "IEcucModuleConfigurationValuesObjectRef";
                    // QualifiedName drops the ObjectRef wording and ends in Ref, unlike XsdName.
                    _typeDescriptor.QualifiedName = "EcucModuleConfigurationValuesRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     EcucModuleConfigurationValues";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Unlike the properties in the other helpers, DEST gets no QualifiedName; only
                    // Name, XsdName and Description are set.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property1.Name = "Dest";
                    property1.XsdName = "DEST";
                    property1.Description = "Attribute DEST.";
                    property1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucModuleConfigurationValuesHelper.TypeDescriptor);
                    // Bounds 1..1 make the target mandatory and single.
                    property1.LowerMultiplicity = 1;
                    property1.UpperMultiplicity = 1;
                    property1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

#pragma warning restore 1591
