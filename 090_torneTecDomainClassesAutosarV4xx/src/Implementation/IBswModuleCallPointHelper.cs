/*
 * Builds and caches the metadata descriptor for IBswModuleCallPoint. Its realized interface chain
 * starts at referrable rather than identifiable. It declares one reference property with no upper
 * limit, whose targets are distinguished partition references. The first read of the getter builds
 * the descriptor, along with the descriptors of the helpers it names, and every later read returns
 * the cached instance.
 */
using System;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IBswModuleCallPointHelper 
    {
        /// <summary>
        /// Static cache; null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned ahead of the self-add so that re-entering this getter returns this
                    // instance instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IBswModuleCallPoint));
                    _typeDescriptor.XsdName = "IBswModuleCallPoint";
                    _typeDescriptor.QualifiedName = "BswModuleCallPoint";
                    _typeDescriptor.Description = "Represents a point at which a BswModuleEntity handles a procedure call into a BswModuleEntry, either directly or via the BSW Scheduler.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self first, then referrable, referrable-object, object and variation-point
                    // descriptors. There are no identifiable or event entries.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleCallPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor pContextLimitationRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    pContextLimitationRefs.Name = "ContextLimitationRefs";
                    pContextLimitationRefs.XsdName = "CONTEXT-LIMITATION-REFS";
                    pContextLimitationRefs.QualifiedName = "BswModuleCallPoint.contextLimitation";
                    pContextLimitationRefs.Description = "The existence of this reference indicates that the call point is used only in the context of the referred BswDistinguishedPartitions.";
                    // add supported target types
                    pContextLimitationRefs.TypeDescriptors.Add(IBswDistinguishedPartitionObjectRefHelper.TypeDescriptor);
                    pContextLimitationRefs.LowerMultiplicity = 0;
                    // Int32.MaxValue is used as the upper bound for an unbounded list, so the
                    // reference may appear any number of times, including zero.
                    pContextLimitationRefs.UpperMultiplicity = Int32.MaxValue;
                    pContextLimitationRefs.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    } // class
    // eof
}
