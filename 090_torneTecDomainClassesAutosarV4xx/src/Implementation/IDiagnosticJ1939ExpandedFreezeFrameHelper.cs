/*
 * Builds, on first read, one cached descriptor of the IDiagnosticJ1939ExpandedFreezeFrame
 * interface and returns that same object on every later read. The static TypeDescriptor getter
 * fills the private _typeDescriptor field with names, a list of realized interface descriptors and
 * two property descriptors. Those descriptors are taken from other helper classes, so the first
 * call also makes each of those helpers build its own descriptor if it has not done so yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the ability to model an expanded J1939 Freeze Frame.
    /// </summary>
    public class IDiagnosticJ1939ExpandedFreezeFrameHelper
    {
        /// <summary>
        /// Null until the getter first runs; it is assigned only inside the null check below, so it
        /// is set once.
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
                    // The field is assigned before anything else, so any read of TypeDescriptor
                    // that comes back here while it is being built gets the partly filled instance
                    // instead of entering this block again.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticJ1939ExpandedFreezeFrame));
                    _typeDescriptor.XsdName = "IDiagnosticJ1939ExpandedFreezeFrame";
                    _typeDescriptor.QualifiedName = "DiagnosticJ1939ExpandedFreezeFrame";
                    _typeDescriptor.Description = @"This meta-class represents the ability to model an expanded J1939 Freeze Frame.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    {
                        // This reads the same property, but the field is already non-null, so it
                        // returns at once; the descriptor lists itself first among the interfaces
                        // it realizes.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                        // The entries that follow list the inherited interfaces in a fixed order,
                        // and each read builds that helper's descriptor if it was not built yet.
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
                        // Each braced block has its own propertyDescriptor variable, so the next
                        // block can reuse the name.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "NodeRef";
                        propertyDescriptor.XsdName = "NODE-REF";
                        propertyDescriptor.QualifiedName = "DiagnosticJ1939ExpandedFreezeFrame.node";
                        propertyDescriptor.Description = @"This represents the DiagnosticJ1939Node to which the J1939 expanded freeze frame is associated.";
                        // The value type is the object-reference descriptor, not the node
                        // descriptor, so the property holds a reference to a node rather than the
                        // node itself.
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticJ1939NodeObjectRefHelper.TypeDescriptor);
                        // A multiplicity of 0..1 makes the node reference optional and single.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "SpnRefs";
                        propertyDescriptor.XsdName = "SPN-REFS";
                        propertyDescriptor.QualifiedName = "DiagnosticJ1939ExpandedFreezeFrame.spn";
                        propertyDescriptor.Description = @"This represents the collection of SPNs that make the expanded J1939 Freeze Frame.";
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticJ1939SpnObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        // int.MaxValue leaves the count of SPN references unbounded, and zero is
                        // allowed.
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        // Only this list property is flagged as ordered; NodeRef leaves IsOrdered
                        // unset.
                        propertyDescriptor.IsOrdered = true;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                // Every call after the first returns this cached instance without changing it.
                return _typeDescriptor;
            }
        }
    }
}
