/*
 * Builds the metadata descriptor for IPortPrototypeBlueprintInitValue on first request and caches
 * it. This is the element type of the InitValues list in the IPortPrototypeBlueprint descriptor.
 * The descriptor realizes itself and the Foundation IAutosarObject descriptor. It carries two
 * required, single-valued properties: DataPrototypeRef, a reference to the data prototype the
 * value applies to, and Value, which may be any one of twelve value specification types. The field
 * is assigned before it is filled, so a read of this getter during another helper's construction
 * returns the same instance.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   
   
   
   
   
   
   
   
   /// <summary>
   /// Provides a TypeDescriptor for 'IPortPrototypeBlueprintInitValue' and its members. For internal use only.
   /// </summary>
   public class IPortPrototypeBlueprintInitValueHelper
   {
      /// <summary>
      /// Null until the first get; after that it holds the one descriptor handed to every caller.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor; 
      /// <summary>
      /// Gets the TypeDescriptor for 'IPortPrototypeBlueprintInitValue' and its members.
      /// </summary>
      /// <value>The IPortPrototypeBlueprintInitValue's TypeDescriptor.</value>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // lazy initialize ...
            if (_typeDescriptor == null) 
            {
               // Assigned first so that the self-referencing TypeDescriptor call below returns
               // this object instead of starting construction again.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortPrototypeBlueprintInitValue));
               _typeDescriptor.XsdName = "IPortPrototypeBlueprintInitValue";
               _typeDescriptor.QualifiedName = "PortPrototypeBlueprintInitValue";
               _typeDescriptor.Description = @"This meta-class represents the ability to express init values in PortPrototypeBlueprints. These init values act as a kind of blueprint from which for example proper ComSpecs can be derived.";
               _typeDescriptor.IsInterface = true;
                  _typeDescriptor.LifeCycleStatus = "valid";


                  // RealizedInterfaceDescriptors
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  // This getter adds only two realized interfaces: itself, through the already-set
                  // field just above, and the Foundation base descriptor. None of the identifiable
                  // or referrable descriptors listed for PortPrototypeBlueprint appear here.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                  #region PortPrototypeBlueprintInitValue.DataPrototypeRef
                  // Two properties are added, DataPrototypeRef first and then Value.
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor dataPrototypeRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  dataPrototypeRefPropertyDescriptor.Name = "DataPrototypeRef";
                  dataPrototypeRefPropertyDescriptor.XsdName = "DATA-PROTOTYPE-REF";
                  dataPrototypeRefPropertyDescriptor.QualifiedName = "PortPrototypeBlueprintInitValue.dataPrototype";
                  dataPrototypeRefPropertyDescriptor.Description = @"This is the data prototype for which the init value applies";
                  // The allowed type is a data-prototype reference object type, so the property
                  // points at a data prototype rather than holding one.
                  dataPrototypeRefPropertyDescriptor.TypeDescriptors.Add(IAutosarDataPrototypeObjectRefHelper.TypeDescriptor);
                  // A 1..1 range means every init value names exactly one data prototype.
                  dataPrototypeRefPropertyDescriptor.LowerMultiplicity = 1;
                  dataPrototypeRefPropertyDescriptor.UpperMultiplicity = 1;
                  dataPrototypeRefPropertyDescriptor.LifeCycleStatus = "valid";
                  #endregion

                  #region PortPrototypeBlueprintInitValue.Value
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor valuePropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  valuePropertyDescriptor.Name = "Value";
                  valuePropertyDescriptor.XsdName = "VALUE";
                  valuePropertyDescriptor.QualifiedName = "PortPrototypeBlueprintInitValue.value";
                  valuePropertyDescriptor.Description = @"This is the init value for the particular data prototype. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                  // These twelve alternative value types match the list in the
                  // IPortPrototypeBlueprintInitValue_Value description further down.
                  valuePropertyDescriptor.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
                  valuePropertyDescriptor.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
                  valuePropertyDescriptor.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
                  valuePropertyDescriptor.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
                  valuePropertyDescriptor.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
                  valuePropertyDescriptor.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
                  valuePropertyDescriptor.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
                  valuePropertyDescriptor.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
                  valuePropertyDescriptor.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
                  valuePropertyDescriptor.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
                  valuePropertyDescriptor.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
                  valuePropertyDescriptor.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
                  // Although twelve types are allowed, the 1..1 range means each init value holds
                  // exactly one value specification of one of those types.
                  valuePropertyDescriptor.LowerMultiplicity = 1;
                  valuePropertyDescriptor.UpperMultiplicity = 1;
                  valuePropertyDescriptor.LifeCycleStatus = "valid";
                  #endregion

            }
            // Returns the cached descriptor, which is built at most once per field lifetime.
            return _typeDescriptor;
         }
      }
   }
}
