/*
 * Describes the IDiagnosticJ1939FreezeFrame interface for reflection-style use and keeps the
 * result in a static field. The first read of TypeDescriptor creates the descriptor and records
 * the interface's XML and qualified names. It then adds the inherited interface descriptors from
 * other helpers and defines a single node reference and an ordered list of SPN references. Later
 * reads skip the build and return the stored object. Apart from its names and descriptions, the
 * layout matches the expanded freeze frame helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the ability to model a J1939 Freeze Frame.
    /// </summary>
    public class IDiagnosticJ1939FreezeFrameHelper
    {
        /// <summary>
        /// Shared by all callers; it stays null until the first read of TypeDescriptor.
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
                    // Storing the new instance before filling it stops the self-reference further
                    // down from running this block a second time.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticJ1939FreezeFrame));
                    _typeDescriptor.XsdName = "IDiagnosticJ1939FreezeFrame";
                    _typeDescriptor.QualifiedName = "DiagnosticJ1939FreezeFrame";
                    _typeDescriptor.Description = @"This meta-class represents the ability to model a J1939 Freeze Frame.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    {
                        // The getter is re-entered here, but because _typeDescriptor is set it
                        // returns at once, which places this descriptor at the head of its own
                        // interface list.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                        // The base interfaces follow, from the diagnostic common element down to
                        // the variation-point holder; reading each helper may build that helper's
                        // descriptor on the spot.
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
                        // The new property descriptor is configured through this local variable,
                        // which is scoped to this block.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "NodeRef";
                        propertyDescriptor.XsdName = "NODE-REF";
                        propertyDescriptor.QualifiedName = "DiagnosticJ1939FreezeFrame.node";
                        propertyDescriptor.Description = @"This represents the DiagnosticJ1939Node to which the J1939 freeze frame is associated.";
                        // The value type is the descriptor of the node reference type, not the
                        // node type itself.
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticJ1939NodeObjectRefHelper.TypeDescriptor);
                        // Lower 0 and upper 1: at most one associated node, and none is allowed.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "SpnRefs";
                        propertyDescriptor.XsdName = "SPN-REFS";
                        propertyDescriptor.QualifiedName = "DiagnosticJ1939FreezeFrame.spn";
                        propertyDescriptor.Description = @"This represents the collection of SPNs that make the J1939 Freeze Frame.";
                        // Like NodeRef, this property is typed by a reference descriptor, here the
                        // one for SPN references.
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticJ1939SpnObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        // Zero to int.MaxValue, so the list may be empty or hold any number of
                        // references.
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        // This is the only property in this descriptor marked as ordered.
                        propertyDescriptor.IsOrdered = true;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                // The same object is returned on every call.
                return _typeDescriptor;
            }
        }
    }
}
