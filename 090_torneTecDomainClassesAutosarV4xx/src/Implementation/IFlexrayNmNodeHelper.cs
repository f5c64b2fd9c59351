/*
 * Builds and caches, on first read, the descriptor for IFlexrayNmNode. Unlike its siblings, the
 * whole type is marked with LifeCycleStatus "removed". It lists itself and seven base interfaces,
 * from INmNode to IHasVariationPoint, as realized interfaces. It then registers a single optional
 * property, NmInstanceId, which is also marked "removed".
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    
    
    /// <summary>
    /// Helper class for IFlexrayNmNode.
    /// </summary>
    public class IFlexrayNmNodeHelper
    {
        
        /// <summary>
        /// Holds the cached node descriptor. It is null until the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Static TypeDescriptor for IFlexrayNmNode.
        /// </summary>
        /// <value>TypeDescriptor for IFlexrayNmNode.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {

                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayNmNode));
                    _typeDescriptor.XsdName = "IFlexrayNmNode";
                    _typeDescriptor.QualifiedName = "FlexrayNmNode";
                    _typeDescriptor.Description = "FlexRay specific NM Node attributes.";
                    _typeDescriptor.IsInterface = ((bool?)(true));
                    // The type itself is flagged "removed" but is still fully described and
                    // returned like a valid one.
                    _typeDescriptor.LifeCycleStatus = "removed";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayNmNodeHelper.TypeDescriptor);

                        // With the self entry, the list has eight realized interfaces. The same
                        // chain of bases appears in the cluster helper, except that INmNode takes
                        // the place of INmCluster.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(INmNodeHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    IPropertyDescriptor tdp;
                    // This is the only property, registered despite its removed status so that its
                    // description and bounds stay available.
                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmInstanceId";
                    tdp.XsdName = "NM-INSTANCE-ID";
                    tdp.QualifiedName = "FlexrayNmNode.nmInstanceId";
                    tdp.Description = "The NM instance identifier is used for reporting of development errors to DET. It must be unique for each NM instance within one ECU. [LifeCycleStatus = REMOVED!!!]";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "removed";

                }
                // Returns the shared cached instance.
                return _typeDescriptor;
            }
        }
    }
}
