/*
 * Builds and caches the metadata that describes the IAppOsTaskProxyToEcuTaskProxyMapping
 * interface: its schema and qualified names, description, the interfaces it realizes and three
 * optional properties. Two of the properties hold references to task proxies, and the third is an
 * offset. The first read of TypeDescriptor builds the descriptor, and later reads return that same
 * object. Other helpers link to this descriptor by reading the same property, in the way this one
 * reads theirs.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1302:InterfaceNamesMustBeginWithI", Justification = "Contracts are not allowed by the DAP domain customizer.")]
    public class IAppOsTaskProxyToEcuTaskProxyMappingHelper
    {
        /// <summary>
        /// Description should only be updated on regeneration of the code.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>TypeDescriptor for interface IAppOsTaskProxyToEcuTaskProxyMapping.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null check makes the build lazy. Only a read that finds the field empty runs
                // the block, and every later read skips straight to the return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before anything is added. The read of TypeDescriptor
                    // below then finds a non-null field and returns this same object, so the
                    // getter does not recurse without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IAppOsTaskProxyToEcuTaskProxyMapping));
                    _typeDescriptor.XsdName = "IAppOsTaskProxyToEcuTaskProxyMapping";
                    _typeDescriptor.QualifiedName = "AppOsTaskProxyToEcuTaskProxyMapping";
                    _typeDescriptor.Description = "This meta-class is used to map an OsTaskProxy that was created in the context" +
                        " of a SwComponent to an OsTaskProxy that was created in the context of an Ecu.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This read returns the descriptor still being built, so the realized list
                    // starts with the descriptor itself and is followed by its base interfaces.
                    // The six Add calls keep this order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Each braced block adds one property through AddNew and then fills it in.
                        // The braces limit the scope of propertyDescriptor so the next block can
                        // reuse the name. PropertyDescriptors ends up in block order.
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "AppTaskProxyRef";
                        propertyDescriptor.XsdName = "APP-TASK-PROXY-REF";
                        propertyDescriptor.QualifiedName = "AppOsTaskProxyToEcuTaskProxyMapping.appTaskProxy";
                        propertyDescriptor.Description = "Reference to an OsTaskProxy that is created in the context of a SwComponent.";
                        // Both reference properties point to the same target descriptor. Only
                        // their Name, XsdName and QualifiedName tell them apart.
                        propertyDescriptor.TypeDescriptors.Add(IOsTaskProxyObjectRefHelper.TypeDescriptor);
                        // Lower 0 and upper 1 make the reference optional, with at most one
                        // target.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "EcuTaskProxyRef";
                        propertyDescriptor.XsdName = "ECU-TASK-PROXY-REF";
                        propertyDescriptor.QualifiedName = "AppOsTaskProxyToEcuTaskProxyMapping.ecuTaskProxy";
                        propertyDescriptor.Description = "Reference to an OsTaskProxy that is created in the context of an EcuInstance.";
                        propertyDescriptor.TypeDescriptors.Add(IOsTaskProxyObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Offset";
                        propertyDescriptor.XsdName = "OFFSET";
                        propertyDescriptor.QualifiedName = "AppOsTaskProxyToEcuTaskProxyMapping.offset";
                        propertyDescriptor.Description = "This attribute is used to describe the position of the appTaskProxy in an ecuTaskProxy" +
                            " as a relative value, i.e. the values show only the relative position of the " +
                            "appTaskProxy in the ecuTaskProxy.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                // Every read after the first returns the cached instance unchanged.
                return _typeDescriptor;
            }
        }
    }
}
