/*
 * Builds, on first read, the type descriptor for the IGlobalTimeDomain_Master interface, then
 * caches it for the process. The descriptor holds its XSD and qualified names, description text,
 * interface flag, "valid" status and the descriptors of the interfaces it realizes. Later reads
 * return the same object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Type descriptor helper class</summary>
    public class IGlobalTimeDomain_MasterHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor 
        {
            get 
            {
                // The null check is the only guard, so the descriptor is built on the first read
                // and reused afterwards. If a read fails partway through, the field stays set, and
                // later reads get that partly filled object.
                if (null == _typeDescriptor)
                {
                    // The field is assigned before it is filled. This lets the self-reference
                    // below find it non-null and return this same instance instead of starting a
                    // second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IGlobalTimeDomain_Master));
                    _typeDescriptor.XsdName = "IGlobalTimeDomain_Master";
                    _typeDescriptor.QualifiedName = "IGlobalTimeDomain_Master";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     GlobalTimeCanMaster     GlobalTimeEthMaster     GlobalTimeFrMaster     UserDefinedGlobalTimeMaster";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Through the already-set field, the descriptor lists itself first among its
                    // realized interfaces. The other helpers' descriptors follow, each fetched
                    // from that helper's own cached getter.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeMasterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
