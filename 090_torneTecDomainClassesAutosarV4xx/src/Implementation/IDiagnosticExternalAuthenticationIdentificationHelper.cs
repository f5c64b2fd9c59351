/*
 * Builds and caches, on first access, the type descriptor for the interface that describes how
 * diagnostic clients are identified for authentication. The getter stores a new descriptor in the
 * static field and records itself and the base object descriptor as realized interfaces. It then
 * adds four optional single-valued properties about the client's source address. The code and the
 * mask stay in the descriptor with LifeCycleStatus "removed", while the range start and end are
 * "valid", so code that reads the status can tell which pair applies.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to support the authentication of diagnostic
    /// clients.
    /// </summary>
    public class IDiagnosticExternalAuthenticationIdentificationHelper
    {
        /// <summary>
        /// Null until the first read; afterwards it holds the shared descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticExternalAuthenticationIdentification));
                    _typeDescriptor.XsdName = "IDiagnosticExternalAuthenticationIdentification";
                    _typeDescriptor.QualifiedName = "DiagnosticExternalAuthenticationIdentification";
                    _typeDescriptor.Description = "This meta-class represents the ability to support the authentication of diagnostic clients.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This read goes back into the same getter. The field was set just above, so
                    // it returns the partly built instance, which becomes its own first realized
                    // interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticExternalAuthenticationIdentificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Properties are added in alphabetical order of Name, and each allows zero or
                    // one value.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    p1.Name = "SourceAddressCode";
                    p1.XsdName = "SOURCE-ADDRESS-CODE";
                    p1.QualifiedName = "DiagnosticExternalAuthenticationIdentification.sourceAddressCode";
                    p1.Description = "This attribute represents the value to exactly match after applying the mask to the source address of a clients request. [LifeCycleStatus = REMOVED!!!]";
                    p1.LowerMultiplicity = 0;
                    p1.UpperMultiplicity = 1;
                    // SourceAddressCode is still registered but flagged "removed". Its description
                    // text carries the same marker, so both the status field and the text show it.
                    p1.LifeCycleStatus = "removed";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    p2.Name = "SourceAddressMask";
                    p2.XsdName = "SOURCE-ADDRESS-MASK";
                    p2.QualifiedName = "DiagnosticExternalAuthenticationIdentification.sourceAddressMask";
                    p2.Description = "This attribute represents the mask to apply to the source address of a clients request. [LifeCycleStatus = REMOVED!!!]";
                    p2.LowerMultiplicity = 0;
                    p2.UpperMultiplicity = 1;
                    // SourceAddressMask is handled the same way as the code above: it is kept in
                    // the list with status "removed".
                    p2.LifeCycleStatus = "removed";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    p3.Name = "SourceAddressRangeEnd";
                    p3.XsdName = "SOURCE-ADDRESS-RANGE-END";
                    p3.QualifiedName = "DiagnosticExternalAuthenticationIdentification.sourceAddressRangeEnd";
                    p3.Description = "The source address defines the logical address of the tester that starts the communication. This element is able to define a source address range (without gaps) with the two attributes sourceAddressRangeStart and sourceAddressRangeEnd. This attribute defines the end of the range.";
                    p3.LowerMultiplicity = 0;
                    p3.UpperMultiplicity = 1;
                    // RangeEnd and RangeStart describe one gap-free range of source addresses. The
                    // descriptor records them as two separate optional values and does not tie
                    // them together.
                    p3.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    p4.Name = "SourceAddressRangeStart";
                    p4.XsdName = "SOURCE-ADDRESS-RANGE-START";
                    p4.QualifiedName = "DiagnosticExternalAuthenticationIdentification.sourceAddressRangeStart";
                    p4.Description = "The source address defines the logical address of the tester that starts the communication. This element is able to define a source address range (without gaps) with the two attributes sourceAddressRangeStart and sourceAddressRangeEnd. This attribute defines the start of the range.";
                    p4.LowerMultiplicity = 0;
                    p4.UpperMultiplicity = 1;
                    p4.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
