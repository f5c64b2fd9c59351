/*
 * Creates on first access, then caches, the descriptor for the IGlobalTimeDomain_Slave interface.
 * It records the XSD and qualified names, description, interface flag, "valid" status and the
 * realized interface descriptors, with the slave-side base descriptor in place of the master one.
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
    public class IGlobalTimeDomain_SlaveHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor 
        {
            get 
            {
                // Lazy creation with no lock: every read after the first returns the cached
                // descriptor without rebuilding it.
                if (null == _typeDescriptor)
                {
                    // The field is set before the lists are filled, so the self-add below reads
                    // back this same instance rather than recursing into another build.
                    _typeDescriptor = new TypeDescriptor(typeof(IGlobalTimeDomain_Slave));
                    _typeDescriptor.XsdName = "IGlobalTimeDomain_Slave";
                    _typeDescriptor.QualifiedName = "IGlobalTimeDomain_Slave";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     GlobalTimeCanSlave     GlobalTimeEthSlave     GlobalTimeFrSlave     UserDefinedGlobalTimeSlave";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor adds itself first to its own realized-interface list. The
                    // following entries come from each helper's own TypeDescriptor getter, which
                    // may build that descriptor on its first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeSlaveHelper.TypeDescriptor);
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
