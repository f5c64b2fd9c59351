/*
 * Lazily builds and caches the descriptor for the XcpPdu interface, which is marked with
 * life-cycle status removed and a recommended package of Pdus. It has no properties of its own. It
 * realizes fifteen interface entries, starting with the descriptor itself and running through the
 * PDU, FIBEX, uploadable, packaging and referrable chains. The last entry is the variation-point
 * descriptor. The first read of TypeDescriptor does all this work; later reads return the cached
 * object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element is deprecated and will be removed in future. The GeneralPurposeIPdu with the category "XCP" shall be used instead.
    /// Old description: AUTOSAR XCP Pdu.
    /// </summary>
    public class IXcpPduHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once; later calls return the cached instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IXcpPdu));
                    _typeDescriptor.XsdName = @"IXcpPdu";
                    _typeDescriptor.QualifiedName = @"XcpPdu";
                    // The doubled quotes inside the verbatim string store a literal quoted XCP in
                    // the description text.
                    _typeDescriptor.Description = @"This element is deprecated and will be removed in future. The GeneralPurposeIPdu with the category ""XCP"" shall be used instead. Old description: AUTOSAR XCP Pdu.";
                    _typeDescriptor.IsInterface = true;
                    // Among these helpers, only this descriptor sets RecommendedPackage.
                    _typeDescriptor.RecommendedPackage = @"Pdus";
                    // The status is removed rather than valid, matching the deprecation note in
                    // the description.
                    _typeDescriptor.LifeCycleStatus = @"removed";



                    // The self-reference goes through the already-assigned field, so it returns
                    // this same object.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    // GalroDorElementHelper is used under that name. Its descriptor sits between
                    // the uploadable entries and the packageable entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
