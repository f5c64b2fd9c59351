/*
 * Builds one shared type descriptor for the IUserDefinedTransformationProps interface the first
 * time it is read, then returns that same instance on every later read. The descriptor holds the
 * XSD name, qualified name, description and life-cycle status. It also holds a list of realized
 * interface descriptors taken from other helpers' static TypeDescriptor properties, starting with
 * itself. No property descriptors are declared here.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IUserDefinedTransformationPropsHelper
    {
        #region Fields

        /// <summary>
        /// Cache for the descriptor. It stays null until the first read of TypeDescriptor fills it,
        /// and this class assigns it only in that one place.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the ITypeDescriptor of IUserDefinedTransformationProps.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only a read that finds the cache still null builds the descriptor; every later
                // read goes straight to the return.
                if (_typeDescriptor == default(torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor))
                {
                    // The new object is stored in the field before anything else, so the
                    // self-reference a few lines down sees a non-null cache and gets this instance
                    // back instead of entering this branch again.
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IUserDefinedTransformationProps));
                    _typeDescriptor.XsdName = "IUserDefinedTransformationProps";
                    _typeDescriptor.QualifiedName = "UserDefinedTransformationProps";
                    _typeDescriptor.Description = "The class UserDefinedTransformationProps specifies specific configuration properties of a user defined serializer.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The remaining entries are read from other helpers' static TypeDescriptor
                    // properties at this point, in the order listed, ending with
                    // IAutosarObjectHelper's.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
        #endregion
        #region constructors
        #endregion
    }
}
