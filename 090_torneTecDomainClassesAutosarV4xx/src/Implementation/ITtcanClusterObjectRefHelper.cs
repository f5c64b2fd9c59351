/*
 * Builds and caches the metadata descriptor for ITtcanClusterObjectRef, an interface for a
 * reference whose only valid target is a TtcanCluster. On first access it names the type, lists
 * itself and the generic reference and AUTOSAR object descriptors as realized interfaces, and adds
 * a single DEST property. That property's type is taken from ITtcanClusterHelper, so the first
 * read here also builds the cluster descriptor and its whole chain of helper descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// Wrapper for accessing metadata information.
    /// </summary>
    public class ITtcanClusterObjectRefHelper
    {
        
        /// <summary>
        /// The static <see cref="ITypeDescriptor" /> object describing this type.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Creates and initializes the <see cref="ITypeDescriptor" /> object describing this type.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITtcanClusterObjectRef));
                    _typeDescriptor.XsdName = "ITtcanClusterObjectRef";
                    _typeDescriptor.QualifiedName = "TtcanClusterRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     TtcanCluster";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set at this point, so this read returns the descriptor
                    // under construction instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The foundation object and reference helpers are named with their
                    // Foundation.Implementation path.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // DEST is the one property this reference type declares, and it is appended as
                    // a fresh entry.
                    IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    tempPropertyDescriptor.Name = "Dest";
                    tempPropertyDescriptor.XsdName = "DEST";
                    tempPropertyDescriptor.Description = "Attribute DEST.";
                    // The target type comes from the cluster helper, whose getter builds that
                    // descriptor on first use.
                    tempPropertyDescriptor.TypeDescriptors.Add(ITtcanClusterHelper.TypeDescriptor);
                    // A lower and upper bound of 1 mean every reference carries exactly one
                    // destination.
                    tempPropertyDescriptor.LowerMultiplicity = 1;
                    tempPropertyDescriptor.UpperMultiplicity = 1;
                    tempPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
