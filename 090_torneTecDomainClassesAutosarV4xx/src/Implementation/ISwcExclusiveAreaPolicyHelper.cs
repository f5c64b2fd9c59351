/*
 * Lazily builds and caches the descriptor for ISwcExclusiveAreaPolicy, which attaches an API
 * generation option to one exclusive area. Like the other small descriptors, it realizes itself,
 * the object descriptor and the variation point descriptor. It then declares two optional
 * single-valued properties: ApiPrinciple and a reference to the exclusive area.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISwcExclusiveAreaPolicyHelper
    {
        #region Type Descriptor

        #region Type Descriptor (Instance Variables)
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Type Descriptor (Instance Properties)

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // Early assignment lets the self-add below read back this instance.
                    _typeDescriptor = new TypeDescriptor(typeof(ISwcExclusiveAreaPolicy));
                    _typeDescriptor.XsdName = "ISwcExclusiveAreaPolicy";
                    _typeDescriptor.QualifiedName = "SwcExclusiveAreaPolicy";
                    _typeDescriptor.Description = "Options how to generate the ExclusiveArea related APIs. If no SwcExclusiveAreaPolicy is specified for an ExclusiveArea the default values apply.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "ApiPrinciple";
                    propertyDescriptor1.XsdName = "API-PRINCIPLE";
                    propertyDescriptor1.QualifiedName = "SwcExclusiveAreaPolicy.apiPrinciple";
                    // The default of common appears only in the description text; nothing in this
                    // descriptor stores it as a value.
                    propertyDescriptor1.Description = "Specifies for this ExclusiveArea if either one common set of Enter and Exit APIs for the whole software component is requested from the Rte or if the set of Enter and Exit APIs is expected per RunnableEntity. The default value is \"common\".";
                    // Lower 0 allows the value to be omitted, and upper 1 allows at most one.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "ExclusiveAreaRef";
                    propertyDescriptor2.XsdName = "EXCLUSIVE-AREA-REF";
                    propertyDescriptor2.QualifiedName = "SwcExclusiveAreaPolicy.exclusiveArea";
                    propertyDescriptor2.Description = "This reference represents the ExclusiveArea for which the policy applies.";
                    // Read lazily: the exclusive area reference descriptor is created on that
                    // helper's first access if it does not exist yet.
                    propertyDescriptor2.TypeDescriptors.Add(IExclusiveAreaObjectRefHelper.TypeDescriptor);
                    // Also 0..1, so the descriptor allows a policy with no exclusive area set.
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                // Returns the same object on every read after the first.
                return _typeDescriptor;
            }
        }

        #endregion

        #endregion
    }
}
