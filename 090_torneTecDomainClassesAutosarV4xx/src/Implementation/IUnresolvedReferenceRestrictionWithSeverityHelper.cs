/*
 * Builds on first read, and then caches, the descriptor for the
 * IUnresolvedReferenceRestrictionWithSeverity interface. It holds the names, the description, the
 * interface flag, the life-cycle status and the list of realized interfaces. No property
 * descriptors are added; it only realizes itself and two base interfaces, whose helpers build
 * their own descriptors when read here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    ///<summary>
    /// This restriction defines the severity level of unresolved references.
    ///</summary>
    ///<remarks>
    ///<para>Derived directly from IRestrictionWithSeverity.</para>
    ///<para>Derived directly from IAutosarObject.</para>
    ///</remarks>
    public class IUnresolvedReferenceRestrictionWithSeverityHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IUnresolvedReferenceRestrictionWithSeverity));
                    _typeDescriptor.XsdName = "IUnresolvedReferenceRestrictionWithSeverity";
                    _typeDescriptor.QualifiedName = "UnresolvedReferenceRestrictionWithSeverity";
                    _typeDescriptor.Description = @"This restriction defines the severity level of unresolved references.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set, so this self-reference returns the current
                    // instance; reading the property before the assignment would find null and
                    // recurse without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRestrictionWithSeverityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
