/*
 * Builds and caches, on first request, the descriptor for IPortPrototypeBlueprintInitValue_Value,
 * a choice interface whose description lists the twelve value specification types allowed for an
 * init value. No property descriptors are added. The getter records names, description and four
 * realized interfaces: itself, the ValueSpecification descriptor, the Foundation IAutosarObject
 * descriptor and the IHasVariationPoint descriptor.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   
   
   
   
   
   
   
   
   /// <summary>
   /// Provides a TypeDescriptor for 'IPortPrototypeBlueprintInitValue_Value' and its members. For internal use only.
   /// </summary>
   public class IPortPrototypeBlueprintInitValue_ValueHelper
   {
      /// <summary>
      /// Null until the first read, then the single shared descriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor; 
      /// <summary>
      /// Gets the TypeDescriptor for 'IPortPrototypeBlueprintInitValue_Value' and its members.
      /// </summary>
      /// <value>The IPortPrototypeBlueprintInitValue_Value's TypeDescriptor.</value>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // lazy initialize ...
            if (_typeDescriptor == null) 
            {
               // Stored before the realized interfaces are added, so the self-referencing read
               // below returns this instance.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortPrototypeBlueprintInitValue_Value));
               _typeDescriptor.XsdName = "IPortPrototypeBlueprintInitValue_Value";
               _typeDescriptor.QualifiedName = "IPortPrototypeBlueprintInitValue_Value";
               _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
               _typeDescriptor.IsInterface = true;
                  _typeDescriptor.LifeCycleStatus = "valid";


                  // RealizedInterfaceDescriptors
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  // The first realized interface after the type itself is the common value
                  // specification descriptor that all twelve listed types share.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                  // IHasVariationPoint is added last, after the Foundation base descriptor.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

            }
            // Returns the cached instance on every call after the first.
            return _typeDescriptor;
         }
      }
   }
}
