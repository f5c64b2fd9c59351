/*
 * Lazily builds and caches the metadata descriptor for the DiagnosticEventWindow interface, which
 * describes an event window. Unlike the mapping descriptors, it realizes only itself and the base
 * object interface. Its two properties get names, bounds and status but no value-type descriptor.
 * The static field is set before configuration, so the self-reference returns the same object, and
 * every later read returns the cached descriptor.
 */
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema; 
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using AF = torneTec.DomainClasses.Autosar.Foundation;
using AF_IMP = torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Static interface helper class for metaclass DiagnosticEventWindow.
    /// </summary>
    public class IDiagnosticEventWindowHelper
    {
        /// <summary>
        /// Shared cached descriptor; null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        /// <summary>
        /// Interface for metaclass DiagnosticEventWindow
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                // Cached before setup so that reading this getter again during setup returns this
                // object instead of recursing.
                _typeDescriptor = new AF_IMP.TypeDescriptor(typeof(IDiagnosticEventWindow));
                _typeDescriptor.XsdName = "IDiagnosticEventWindow";
                    _typeDescriptor.QualifiedName = "DiagnosticEventWindow";
                    _typeDescriptor.Description = "This represents the ability to define the characteristics of the applicable event window";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Only two realized interfaces are listed: itself, then the base object
                    // interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEventWindowHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(AF_IMP.IAutosarObjectHelper.TypeDescriptor);
                {
                IPropertyDescriptor attribute_1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Neither property gets a TypeDescriptors entry, so unlike the reference
                    // properties of the mapping types, no value type is recorded.
                    attribute_1.Name = "EventWindowTime";
                        attribute_1.XsdName = "EVENT-WINDOW-TIME";
                        attribute_1.QualifiedName = "DiagnosticEventWindow.eventWindowTime";
                    attribute_1.Description = "This attribute clarifies the validity of the eventWindow";
                    // Bounds 0..1 make the window time optional and single-valued.
                    attribute_1.LowerMultiplicity = 0;
                    attribute_1.UpperMultiplicity = 1;
                    attribute_1.LifeCycleStatus = "valid";
                IPropertyDescriptor attribute_2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    attribute_2.Name = "StorageStateEvaluation";
                        attribute_2.XsdName = "STORAGE-STATE-EVALUATION";
                        attribute_2.QualifiedName = "DiagnosticEventWindow.storageStateEvaluation";
                    attribute_2.Description = "If this attribute is set to TRUE the StorageStateBit will be evaluated if this EventWindowTime is requested. [LifeCycleStatus = REMOVED!!!]";
                    attribute_2.LowerMultiplicity = 0;
                    attribute_2.UpperMultiplicity = 1;
                    // Marked removed, unlike the type and its other property, which are valid.
                    attribute_2.LifeCycleStatus = "removed";
                }
                }
                // Returns the one cached instance on every call.
                return _typeDescriptor;
            }
        }
    }
}
