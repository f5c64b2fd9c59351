/*
 * Lazily builds and caches the type descriptor for IApmcTextualParamValue, a textual parameter on
 * the value side. The first read creates the descriptor, stores it in the static field, sets its
 * names, description, interface flag and life-cycle status, and fills its realized list, starting
 * with itself and then the parameter-value descriptor and that descriptor's chain. It ends by
 * adding a single property, Value, which holds a verbatim string and is optional and single.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics.CodeAnalysis;
    
    
    public class IApmcTextualParamValueHelper
    {
        
        /// <summary>
        /// Null before the first read; afterwards it holds the one shared descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is set before the other steps so that the read of TypeDescriptor
                    // below yields this instance and does not loop.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IApmcTextualParamValue));
                    _typeDescriptor.XsdName = "IApmcTextualParamValue";
                    _typeDescriptor.QualifiedName = "ApmcTextualParamValue";
                    _typeDescriptor.Description = @"This meta-class represents a textual parameter on the ""value"" side of the target-configuration.";
                    _typeDescriptor.IsInterface = new bool?(true);
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Self entry, taken from the field that was just set, so it comes first in the
                    // realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The parent parameter-value descriptor, followed by the same entries that the
                    // parameter-value helper lists, in the same order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcParameterValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The single property entry, filled in place after AddNew returns it.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
                    item.Name = "Value";
                    // Name "Value", schema tag "VALUE" and qualified name
                    // "ApmcTextualParamValue.value" all refer to the same property.
                    item.XsdName = "VALUE";
                    item.QualifiedName = "ApmcTextualParamValue.value";
                    item.Description = "This attribute represents the value of the textual parameter. [LifeCycleStatus = CANDIDATE!!!]";
                    item.TypeDescriptors.Add(IVerbatimStringHelper.TypeDescriptor);
                    // Multiplicity 0..1: a value may be missing, but never more than one.
                    item.LowerMultiplicity = new System.Nullable<int>(0);
                    item.UpperMultiplicity = new System.Nullable<int>(1);
                    item.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}
