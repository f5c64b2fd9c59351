/*
 * Builds, on first use, the metadata record for the LIN communication controller interface. The
 * record holds the schema and model names, a description, the binding time, the life-cycle status
 * and the interface descriptors it realizes. The static getter fills one cached descriptor and
 * returns that same instance to every later caller. Other helpers can therefore link to it as a
 * shared node in a graph of type descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ILinCommunicationControllerHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor. After that it holds the one descriptor this
        /// helper ever creates.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before anything else is set. The self-reference below
                    // then finds a non-null field and gets this partly built instance back, rather
                    // than recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinCommunicationController));
                    _typeDescriptor.XsdName = "ILinCommunicationController";
                    _typeDescriptor.QualifiedName = "LinCommunicationController";
                    _typeDescriptor.Description = "LIN bus specific communication controller attributes.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LatestBindingTime = "postBuild";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists this descriptor among its own realized interfaces. The getter returns
                    // the instance under construction because the field is already set.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinCommunicationControllerHelper.TypeDescriptor);
                    // The remaining entries are built lazily by their own helpers on first access.
                    // A helper that reaches back here during that build sees the partly filled
                    // descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationControllerHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
