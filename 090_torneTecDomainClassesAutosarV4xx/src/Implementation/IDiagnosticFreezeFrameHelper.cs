/*
 * Lazily builds and caches the descriptor for IDiagnosticFreezeFrame when TypeDescriptor is first
 * read. The getter sets the interface's names, description and status, and lists eleven realized
 * interfaces headed by the descriptor itself. It then appends four optional properties:
 * CustomTrigger, RecordNumber, Trigger and Update. The descriptor built here is also the Dest
 * target type used by IDiagnosticFreezeFrameObjectRefHelper, so reading that helper's descriptor
 * can cause this one to be built first.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Runtime.CompilerServices;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Type descriptor helper for interface <see cref="IDiagnosticFreezeFrame"/>.
    /// </summary>
    public class IDiagnosticFreezeFrameHelper
    {
        /// <summary>
        /// Cache for the one descriptor; it is null only before the first read, after which the
        /// getter returns it unchanged.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;

        /// <summary>
        /// Type descriptor for the interface <see cref="IDiagnosticFreezeFrame"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the realized-interface list is filled, which lets
                    // the self-entry on that list read back this object instead of starting
                    // another build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticFreezeFrame));
                    _typeDescriptor.XsdName = @"IDiagnosticFreezeFrame";
                    _typeDescriptor.QualifiedName = @"DiagnosticFreezeFrame";
                    _typeDescriptor.Description = @"This element describes combinations of DIDs for a non OBD relevant freeze frame.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The list starts with this descriptor itself, then takes ten more from other
                    // helpers, each built and cached by its own getter on first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The same local is reassigned for each AddNew result, so each block of
                    // assignments below configures only the property most recently obtained.
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = @"CustomTrigger";
                    propertyDescriptor.XsdName = @"CUSTOM-TRIGGER";
                    propertyDescriptor.QualifiedName = @"DiagnosticFreezeFrame.customTrigger";
                    propertyDescriptor.Description = @"This attribute shall be taken to verbally describe the nature of the custom trigger.";
                    // No value type descriptor is added for CustomTrigger, Trigger or Update,
                    // whereas RecordNumber gets one from
                    // IPositiveIntegerValueVariationPointHelper.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = @"valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = @"RecordNumber";
                    propertyDescriptor.XsdName = @"RECORD-NUMBER";
                    propertyDescriptor.QualifiedName = @"DiagnosticFreezeFrame.recordNumber";
                    propertyDescriptor.Description = @"This attribute defines a record number for a freeze frame record.";
                    propertyDescriptor.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // RecordNumber alone among these four properties carries a LatestBindingTime,
                    // set to preCompileTime.
                    propertyDescriptor.LatestBindingTime = @"preCompileTime";
                    propertyDescriptor.LifeCycleStatus = @"valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = @"Trigger";
                    propertyDescriptor.XsdName = @"TRIGGER";
                    propertyDescriptor.QualifiedName = @"DiagnosticFreezeFrame.trigger";
                    propertyDescriptor.Description = @"This attribute defines the primary trigger to allocate an event memory entry.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = @"valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = @"Update";
                    propertyDescriptor.XsdName = @"UPDATE";
                    propertyDescriptor.QualifiedName = @"DiagnosticFreezeFrame.update";
                    propertyDescriptor.Description = @"This attribute defines the approach when the freeze frame record is stored/updated. true: FreezeFrame record is captured every time. false: FreezeFrame record is only captured for new event memory entries.";
                    // All four properties share the 0..1 multiplicity, so this metadata requires
                    // none of them. The true and false meanings of Update exist only as
                    // description text; nothing in this getter acts on them.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = @"valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
