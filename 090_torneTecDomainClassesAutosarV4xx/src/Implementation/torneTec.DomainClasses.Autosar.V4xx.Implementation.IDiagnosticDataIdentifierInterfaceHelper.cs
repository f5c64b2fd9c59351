/*
 * Builds and caches the metadata descriptor for IDiagnosticDataIdentifierInterface. The descriptor
 * holds the type's XSD and qualified names, its description, the interface descriptors it realizes
 * and two optional operation properties, Read and Write. The static TypeDescriptor getter creates
 * the descriptor on its first call, stores it in a static field and returns that same object on
 * every later call. Building it reads the TypeDescriptor getters of sixteen other helpers, so each
 * of those is built too if it has not been read yet. Read and Write both use the client-server
 * operation descriptor as their value type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticDataIdentifierInterfaceHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it holds the one descriptor that
        /// every call returns.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // This null check is the only guard, so the descriptor is built once, on the first
                // get, and the filled object is reused after that.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other helper's TypeDescriptor is read
                    // below. If one of those getters leads back here during the build, it finds
                    // the field non-null and gets this partly built descriptor instead of starting
                    // a second build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDataIdentifierInterface));
                    _typeDescriptor.XsdName = @"IDiagnosticDataIdentifierInterface";
                    _typeDescriptor.QualifiedName = @"DiagnosticDataIdentifierInterface";
                    // The verbatim literal runs past the end of the line, so the stored
                    // description ends with a line break; the property descriptions below do the
                    // same.
                    _typeDescriptor.Description = @"This meta-class represents the ability to implement a DID-focused PortInterface for diagnostics on the adaptive platform.
";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The descriptor lists itself first among its realized interfaces, followed by
                    // sixteen other helpers' descriptors, so this list contains the type itself as
                    // well as the types it realizes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticAbstractDataIdentifierInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor item;
                        // AddNew supplies the property descriptor that the lines below fill in,
                        // and item is not added anywhere else in this block. Read is created
                        // before Write, so it comes first among this type's properties.
                        item = _typeDescriptor.PropertyDescriptors.AddNew();
                        item.Name = @"Read";
                        item.XsdName = @"READ";
                        item.QualifiedName = @"DiagnosticDataIdentifierInterface.read";
                        item.Description = @"This represents the method to read the content of a diagnostic data identifier. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.
";
                        // The value type is the client-server operation descriptor, and Write
                        // below uses the same one.
                        item.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationHelper.TypeDescriptor);
                        // Lower 0 and upper 1 make Read optional: when present, it holds a single
                        // operation.
                        item.LowerMultiplicity = 0;
                        item.UpperMultiplicity = 1;
                        item.LifeCycleStatus = "valid";
                    }

                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor item;
                        item = _typeDescriptor.PropertyDescriptors.AddNew();
                        item.Name = @"Write";
                        item.XsdName = @"WRITE";
                        item.QualifiedName = @"DiagnosticDataIdentifierInterface.write";
                        item.Description = @"This represents the method to write the contents of a diagnostic data identifier. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.
";
                        // Write has the same shape as Read: at most one client-server operation,
                        // which may also be absent.
                        item.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationHelper.TypeDescriptor);
                        item.LowerMultiplicity = 0;
                        item.UpperMultiplicity = 1;
                        item.LifeCycleStatus = "valid";
                    }

                }
                return _typeDescriptor;
            }
        }
    }
}
