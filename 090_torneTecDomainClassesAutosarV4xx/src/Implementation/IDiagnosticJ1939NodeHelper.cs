/*
 * Lazily builds and caches the descriptor for the IDiagnosticJ1939Node interface. On the first
 * read, TypeDescriptor sets the names and the interface flag and lists the realized interfaces,
 * starting with itself. It then defines one optional property that refers to a J1939 Nm node
 * through a reference type. The descriptor of the node reference type points back to this helper,
 * so the two lazy getters depend on each other, and the early assignment of the field keeps that
 * loop from recursing.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the diagnostic configuration of a J1939 Nm node, which in turn represents a &quot;virtual Ecu&quot; on the J1939 communication bus.
    /// </summary>
    public class IDiagnosticJ1939NodeHelper
    {
        /// <summary>
        /// Holds the single cached descriptor; a null value means it has not been built yet.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The <see cref="ITypeDescriptor"/> of this <see cref="IIdentifiable"/> instance.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the other helpers are read, so any path that leads
                    // back to this getter during the build returns this object instead of starting
                    // a new one.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticJ1939Node));
                    _typeDescriptor.XsdName = "IDiagnosticJ1939Node";
                    _typeDescriptor.QualifiedName = "DiagnosticJ1939Node";
                    _typeDescriptor.Description = @"This meta-class represents the diagnostic configuration of a J1939 Nm node, which in turn represents a ""virtual Ecu"" on the J1939 communication bus.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    {
                        // Because the field is already set, this read returns the instance under
                        // construction, so the type appears in its own realized-interface list.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    }
                    {
                        // Unlike the freeze frame types, this type declares only one property,
                        // NmNodeRef.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "NmNodeRef";
                        propertyDescriptor.XsdName = "NM-NODE-REF";
                        propertyDescriptor.QualifiedName = "DiagnosticJ1939Node.nmNode";
                        propertyDescriptor.Description = @"This represents the reference to the ""virtual Ecu"" to which the enclosing DiagnosticJ1939Node is associated.";
                        // The property is typed with the reference descriptor for J1939 Nm nodes,
                        // so it holds a reference rather than the node.
                        propertyDescriptor.TypeDescriptors.Add(IJ1939NmNodeObjectRefHelper.TypeDescriptor);
                        // The bounds 0..1 make the Nm node reference optional.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                // Returns the cached descriptor, which is fully built after the first call.
                return _typeDescriptor;
            }
        }
    }
}
