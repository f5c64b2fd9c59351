/*
 * Builds one shared type descriptor for the IDiagnosticExtendedDataRecord interface on first
 * access and returns that same instance on every later read. The getter first stores a new
 * TypeDescriptor in the static field. It then fills in the names and status, a list of realized
 * interface descriptors taken from other helpers' TypeDescriptor properties, and five property
 * descriptors. Because the field is set before any of those helpers is read, a chain of lookups
 * that leads back to this class gets the stored instance instead of starting over. A caller sees
 * the fully filled descriptor only after the first call has returned.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Description of an extended data record.
    /// </summary>
    public class IDiagnosticExtendedDataRecordHelper
    {
        /// <summary>
        /// Cached descriptor; it is null until the first read of TypeDescriptor and afterwards
        /// holds the one instance this helper hands out.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before any helper below is read, and this is what
                    // stops the recursion: a nested read of this getter finds a non-null field and
                    // returns at once.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticExtendedDataRecord));
                    _typeDescriptor.XsdName = "IDiagnosticExtendedDataRecord";
                    _typeDescriptor.QualifiedName = "DiagnosticExtendedDataRecord";
                    _typeDescriptor.Description = "Description of an extended data record.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself first. This read re-enters the getter, finds the
                    // field already set and returns the same instance, so the first entry added is
                    // the descriptor being built.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticExtendedDataRecordHelper.TypeDescriptor);
                    // Each remaining entry comes from that helper's own cached getter, which
                    // builds its descriptor on first use if nothing has read it yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are created through AddNew and then filled in. They are
                    // added in alphabetical order of Name, from CustomTrigger to Update.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    p1.Name = "CustomTrigger";
                    p1.XsdName = "CUSTOM-TRIGGER";
                    p1.QualifiedName = "DiagnosticExtendedDataRecord.customTrigger";
                    p1.Description = "This attribute shall be taken to verbally describe the nature of the custom trigger.";
                    // A lower bound of 0 and an upper bound of 1 make this an optional single
                    // value; CustomTrigger, RecordNumber, Trigger and Update all use this range.
                    p1.LowerMultiplicity = 0;
                    p1.UpperMultiplicity = 1;
                    p1.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    p2.Name = "RecordElements";
                    p2.XsdName = "RECORD-ELEMENTS";
                    p2.QualifiedName = "DiagnosticExtendedDataRecord.recordElement";
                    p2.Description = "Defined DataElements in the extended record element. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    // RecordElements is the only property here that names an element type, the
                    // IDiagnosticParameter descriptor, so each of its items is described by
                    // another helper's descriptor.
                    p2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticParameterHelper.TypeDescriptor);
                    p2.LowerMultiplicity = 0;
                    // int.MaxValue serves as the open upper bound, so 0..int.MaxValue allows any
                    // number of record elements, from none upward.
                    p2.UpperMultiplicity = int.MaxValue;
                    p2.IsSplitable = true;
                    // The split key holds two comma-separated paths, the bit offset and the short
                    // name of each record element. RecordElements is the only property in this
                    // descriptor marked splitable.
                    p2.Splitkey = "recordElement.bitOffset, recordElement.ident.shortName";
                    p2.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    p3.Name = "RecordNumber";
                    p3.XsdName = "RECORD-NUMBER";
                    p3.QualifiedName = "DiagnosticExtendedDataRecord.recordNumber";
                    p3.Description = "This attribute specifies an unique identifier for an extended data record.";
                    p3.LowerMultiplicity = 0;
                    p3.UpperMultiplicity = 1;
                    p3.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    p4.Name = "Trigger";
                    p4.XsdName = "TRIGGER";
                    p4.QualifiedName = "DiagnosticExtendedDataRecord.trigger";
                    p4.Description = "This attribute specifies the primary trigger to allocate an event memory entry.";
                    p4.LowerMultiplicity = 0;
                    p4.UpperMultiplicity = 1;
                    p4.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    p5.Name = "Update";
                    p5.XsdName = "UPDATE";
                    p5.QualifiedName = "DiagnosticExtendedDataRecord.update";
                    // Update is the last property added, so it comes fifth in PropertyDescriptors,
                    // after Trigger.
                    p5.Description = "This attribute defines when an extended data record is captured. true: This extended data record is captured every time. false: This extended data record is only captured for new event memory entries.";
                    p5.LowerMultiplicity = 0;
                    p5.UpperMultiplicity = 1;
                    p5.LifeCycleStatus = "valid";
                }
                // Later reads skip the block above and return the cached instance unchanged.
                return _typeDescriptor;
            }
        }
    }
}
