/*
 * Builds the metadata descriptor for the IRptSwPrototypingAccess interface on first read of
 * TypeDescriptor and caches it for every later read. Besides its names, description and life-cycle
 * status, it realizes its own descriptor and the AUTOSAR object descriptor. It defines three
 * properties for hook, read and write access. All three are optional and single-valued, and none
 * has a type descriptor attached. Because no other helper is read for a property type, building
 * this descriptor pulls in only the two realized interface descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRptSwPrototypingAccessHelper
    {
        /// <summary>
        /// Null until the first read; afterwards it holds the descriptor returned by every read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
 
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning first makes the self-reference in the realized interface list
                    // return this instance rather than start another build.
                    _typeDescriptor = new TypeDescriptor(typeof(IRptSwPrototypingAccess));
                    _typeDescriptor.XsdName = "IRptSwPrototypingAccess";
                    _typeDescriptor.QualifiedName = "RptSwPrototypingAccess";
                    _typeDescriptor.Description = @"Describes the accessibility of data and modes by the rapid prototyping tooling.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
 
                    // realized interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The getter of the AUTOSAR object helper builds its descriptor here if no
                    // code has read it yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // property descriptors
                    IPropertyDescriptor propertyDescriptor;
 
                    // RptHookAccess [^RELATIONSHIP: Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The hook, read and write access properties below share one pattern:
                    // optional, single-valued, with no attached type descriptor.
                    propertyDescriptor.Name = "RptHookAccess";
                    propertyDescriptor.XsdName = "RPT-HOOK-ACCESS";
                    propertyDescriptor.QualifiedName = "RptSwPrototypingAccess.rptHookAccess";
                    propertyDescriptor.Description = @"The related data element can be modified using a post-build hooking tool. An ENABLED VariableDataPrototype is implicitly READABLE/WRITABLE.";
                    // Lower 0 means the element may be absent, and upper 1 permits a single value
                    // only.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
 
                    // RptReadAccess [^RELATIONSHIP: Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "RptReadAccess";
                    propertyDescriptor.XsdName = "RPT-READ-ACCESS";
                    propertyDescriptor.QualifiedName = "RptSwPrototypingAccess.rptReadAccess";
                    propertyDescriptor.Description = @"The related data element can be used as input for bypass functionality by RP tool. If rptImplPolicy is not specified then RTE generation shall ensure at least suitable MC read points are created.";
                    // Same bounds as the hook access property; the rule in the description text is
                    // not enforced by this descriptor.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
 
                    // RptWriteAccess [^RELATIONSHIP: Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "RptWriteAccess";
                    propertyDescriptor.XsdName = "RPT-WRITE-ACCESS";
                    propertyDescriptor.QualifiedName = "RptSwPrototypingAccess.rptWriteAccess";
                    propertyDescriptor.Description = @"The related data element can be used as output for bypass functionality by RP tool. The data element shall be prepared to rptLevel2 and related write service points are present.";
                    // Same optional, single-valued bounds as the other two access properties.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
