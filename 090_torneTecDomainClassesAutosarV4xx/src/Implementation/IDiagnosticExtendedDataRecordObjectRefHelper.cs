/*
 * Builds and caches, on first access, the type descriptor for the reference interface whose target
 * is a diagnostic extended data record. It adds itself and three base reference and object
 * descriptors as realized interfaces. It then adds one required Dest property whose element type
 * is the descriptor from IDiagnosticExtendedDataRecordHelper, so reading this descriptor also
 * builds that one if needed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface for object reference. Valid target types are:<br/><br/>  DiagnosticExtendedDataRecord
    /// </summary>
    public class IDiagnosticExtendedDataRecordObjectRefHelper
    {
        /// <summary>
        /// Null until the first read; afterwards it holds the shared reference descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticExtendedDataRecordObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticExtendedDataRecordObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticExtendedDataRecordRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticExtendedDataRecord";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This read re-enters the getter. The field is already set, so the descriptor
                    // adds itself as its first realized interface instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticExtendedDataRecordObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    p1.Name = "Dest";
                    p1.XsdName = "DEST";
                    p1.Description = "Attribute DEST.";
                    // The element type links this reference to the descriptor of its target;
                    // reading it here also builds that descriptor if nothing has read it yet.
                    p1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticExtendedDataRecordHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 mean each reference has exactly one destination.
                    p1.LowerMultiplicity = 1;
                    p1.UpperMultiplicity = 1;
                    p1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
