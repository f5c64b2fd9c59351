/*
 * Builds the cached descriptor of the IDiagnosticJ1939Spn interface on first access and returns it
 * afterwards. The getter records the names, marks the type as an interface and lists the same
 * chain of realized interfaces as the other diagnostic element helpers. It then declares one
 * property, Spn, for the numeric SPN identification. Unlike the other properties in these helpers,
 * Spn adds no type descriptor, so its value type is not set through TypeDescriptors here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the ability to model a J1939 Suspect Parameter Number (SPN).
    /// </summary>
    public class IDiagnosticJ1939SpnHelper
    {
        /// <summary>
        /// Backing field for the lazily built descriptor; null only before the first read.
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
                    // The field receives the instance before it is filled, which makes the
                    // self-add below return this object instead of building another.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticJ1939Spn));
                    _typeDescriptor.XsdName = "IDiagnosticJ1939Spn";
                    _typeDescriptor.QualifiedName = "DiagnosticJ1939Spn";
                    _typeDescriptor.Description = @"This meta-class represents the ability to model a J1939 Suspect Parameter Number (SPN).";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    {
                        // The getter reads itself here and gets the instance under construction,
                        // so the SPN type lists itself as a realized interface.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                        // The inherited interfaces are added in the same order as in the node and
                        // freeze frame helpers.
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
                        // Spn is the only property of this type; it is configured inside its own
                        // block.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Spn";
                        propertyDescriptor.XsdName = "SPN";
                        propertyDescriptor.QualifiedName = "DiagnosticJ1939Spn.spn";
                        propertyDescriptor.Description = @"This attribute represents the concrete numerical identification for the enclosing SPN.";
                        // The bounds 0..1 allow the SPN number to be absent or given once.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        // Marked valid, like the type itself.
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
