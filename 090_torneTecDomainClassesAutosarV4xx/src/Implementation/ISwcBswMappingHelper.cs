/*
 * Builds, once and on first request, the metadata descriptor for the ISwcBswMapping interface: its
 * XML schema name, qualified model name, description, the interface descriptors it realizes and
 * five property descriptors. Other helpers reach it through the static TypeDescriptor property. It
 * in turn pulls the descriptors of the referenced element types from their own helpers, which
 * build themselves lazily in the same way. The result is a shared, mutable object cached in a
 * static field, so every caller gets the same instance.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Holds no instance state; the class only holds the static descriptor and its cache.
    /// </summary>
    public class ISwcBswMappingHelper
    {
        #region Type Descriptor

        #region Type Descriptor (Instance Variables)
        /// <summary>
        /// Cache for the descriptor. It is null until the first read of TypeDescriptor and then
        /// kept, since nothing here resets it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Type Descriptor (Instance Properties)

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read does the setup; every later read goes straight to the return
                // and gets the cached object.
                if (_typeDescriptor is null)
                {
                    // The field is assigned before any property is filled in. A read of
                    // TypeDescriptor made while setup is still running, such as the self-add
                    // below, therefore finds a non-null field and returns this same partial
                    // instance instead of recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(ISwcBswMapping));
                    _typeDescriptor.XsdName = "ISwcBswMapping";
                    // XsdName carries the interface name, while QualifiedName carries the model
                    // class name without the leading I; the two values differ.
                    _typeDescriptor.QualifiedName = "SwcBswMapping";
                    _typeDescriptor.Description = "Maps an SwcInternalBehavior to an BswInternalBehavior. This is required to coordinate the API generation and the scheduling for AUTOSAR Service Components, ECU Abstraction Components and Complex Driver Components by the RTE and the BSW scheduling mechanisms.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads the property being built, and because of the early assignment this
                    // yields the descriptor itself. The list therefore starts with the type's own
                    // descriptor, followed by twelve further interface descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Each AddNew call creates a property descriptor in this type's collection and
                    // returns it for filling in. The five properties are added in alphabetical
                    // order of Name.
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "BswBehaviorRef";
                    propertyDescriptor1.XsdName = "BSW-BEHAVIOR-REF";
                    propertyDescriptor1.QualifiedName = "SwcBswMapping.bswBehavior";
                    propertyDescriptor1.Description = "The mapped BswInternalBehavior";
                    propertyDescriptor1.TypeDescriptors.Add(IBswInternalBehaviorObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the reference optional and single-valued.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "RunnableMappings";
                    propertyDescriptor2.XsdName = "RUNNABLE-MAPPINGS";
                    propertyDescriptor2.QualifiedName = "SwcBswMapping.runnableMapping";
                    propertyDescriptor2.Description = "A mapping between a pair of SWC and BSW runnables.";
                    // Reading another helper's TypeDescriptor here may trigger that helper's own
                    // lazy build, so the first read of this descriptor can build several others.
                    propertyDescriptor2.TypeDescriptors.Add(ISwcBswRunnableMappingHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    // int.MaxValue acts as the unbounded upper limit, so any number of runnable
                    // mappings, including none, is allowed.
                    propertyDescriptor2.UpperMultiplicity = int.MaxValue;
                    // Splitable collections get a split key naming the element and its variation
                    // point short label, plus a latest binding time of preCompileTime. The same
                    // three settings repeat on the other two multi-valued properties.
                    propertyDescriptor2.IsSplitable = true;
                    propertyDescriptor2.Splitkey = "runnableMapping, runnableMapping.variationPoint.shortLabel";
                    propertyDescriptor2.LatestBindingTime = "preCompileTime";
                    propertyDescriptor2.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor3.Name = "SwcBehaviorRef";
                    propertyDescriptor3.XsdName = "SWC-BEHAVIOR-REF";
                    propertyDescriptor3.QualifiedName = "SwcBswMapping.swcBehavior";
                    propertyDescriptor3.Description = "The mapped SwcInternalBehavior.";
                    propertyDescriptor3.TypeDescriptors.Add(ISwcInternalBehaviorObjectRefHelper.TypeDescriptor);
                    propertyDescriptor3.LowerMultiplicity = 0;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    propertyDescriptor3.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor4.Name = "SynchronizedModeGroups";
                    propertyDescriptor4.XsdName = "SYNCHRONIZED-MODE-GROUPS";
                    propertyDescriptor4.QualifiedName = "SwcBswMapping.synchronizedModeGroup";
                    propertyDescriptor4.Description = "A pair of SWC and BSW mode group prototypes to be synchronized by the scheduler.";
                    propertyDescriptor4.TypeDescriptors.Add(ISwcBswSynchronizedModeGroupPrototypeHelper.TypeDescriptor);
                    propertyDescriptor4.LowerMultiplicity = 0;
                    propertyDescriptor4.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor4.IsSplitable = true;
                    propertyDescriptor4.Splitkey = "synchronizedModeGroup, synchronizedModeGroup.variationPoint.shortLabel";
                    propertyDescriptor4.LatestBindingTime = "preCompileTime";
                    propertyDescriptor4.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor5.Name = "SynchronizedTriggers";
                    propertyDescriptor5.XsdName = "SYNCHRONIZED-TRIGGERS";
                    propertyDescriptor5.QualifiedName = "SwcBswMapping.synchronizedTrigger";
                    propertyDescriptor5.Description = "A pair of SWC and BSW Triggers to be synchronized by the scheduler.";
                    propertyDescriptor5.TypeDescriptors.Add(ISwcBswSynchronizedTriggerHelper.TypeDescriptor);
                    propertyDescriptor5.LowerMultiplicity = 0;
                    propertyDescriptor5.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor5.IsSplitable = true;
                    propertyDescriptor5.Splitkey = "synchronizedTrigger, synchronizedTrigger.variationPoint.shortLabel";
                    propertyDescriptor5.LatestBindingTime = "preCompileTime";
                    propertyDescriptor5.LifeCycleStatus = "valid";
                }
                // Returns the cached instance, so callers share one object.
                return _typeDescriptor;
            }
        }

        #endregion

        #endregion
    }
}
