/*
 * Builds, on first request, one shared metadata descriptor for the IImplementationDataType
 * interface and caches it in a static field for all later calls. The descriptor records the
 * interface's schema names, description and status. It also lists the interface descriptors it
 * realizes, read from other helpers' TypeDescriptor properties, each of which starts its own lazy
 * build. Last come the property descriptors for the interface's members. Other helpers, such as
 * the object-reference helper below, point their property types at this descriptor, so the whole
 * descriptor graph is put together by chains of these getters.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IImplementationDataTypeHelper 
   {
      /// <summary>
      /// Stays null until the first read of TypeDescriptor; after that it holds the one instance
      /// that every caller shares.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
             // The cast to object makes this a plain reference check that bypasses any == operator
             // the descriptor type may overload. Only a read that finds the field null runs the
             // build; later reads go straight to the return.
             if ( (object)(_typeDescriptor) == null ) 
             {
                 // The field is assigned before anything is added to it. Any re-entrant read of
                 // TypeDescriptor during the build, such as the self-read just below or a chain
                 // through another helper's getter that leads back here, gets this partly built
                 // instance instead of starting the build again and recursing without end.
                 _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor( typeof(torneTec.DomainClasses.Autosar.V4xx.IImplementationDataType) );
                 _typeDescriptor.XsdName = "IImplementationDataType";
                 _typeDescriptor.QualifiedName = "ImplementationDataType";
                 _typeDescriptor.Description = "Describes a reusable data type on the implementation level. This will typically correspond to a typedef in C-code.";
                 // IsInterface is a nullable bool; wrapping true records the flag as explicitly
                 // set rather than left null.
                 _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                 _typeDescriptor.LifeCycleStatus = "valid";
                 // The descriptor lists itself first among its realized interfaces; this read
                 // returns the field assigned above, not a new build.
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                 // The remaining adds keep this order in the list. Each helper read builds that
                 // helper's descriptor on first use, so this block can set off a chain of builds
                 // across the other helpers.
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( IAbstractImplementationDataTypeHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarDataTypeHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpBlueprintHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpTypeHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpBlueprintableHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( IAtpClassifierHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
                 _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
                 // Add PropertyDescriptor 'DynamicArraySizeProfile'
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "DynamicArraySizeProfile";
                 propertyDescriptor.XsdName = "DYNAMIC-ARRAY-SIZE-PROFILE";
                 propertyDescriptor.QualifiedName = "ImplementationDataType.dynamicArraySizeProfile";
                 propertyDescriptor.Description = "Specifies the profile which the array will follow in case this data type is a variable size array.";
                 // Lower 0 with upper 1 makes the property optional and single-valued;
                 // IsStructWithOptionalElement and TypeEmitter use the same pair.
                 propertyDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
                 propertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                 propertyDescriptor.LifeCycleStatus = "valid";
                 // Add PropertyDescriptor 'IsStructWithOptionalElement'
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor26 = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor26.Name = "IsStructWithOptionalElement";
                 propertyDescriptor26.XsdName = "IS-STRUCT-WITH-OPTIONAL-ELEMENT";
                 propertyDescriptor26.QualifiedName = "ImplementationDataType.isStructWithOptionalElement";
                 propertyDescriptor26.Description = "This attribute is only valid if the attribute category is set to STRUCTURE. If set to true, this attribute indicates that the ImplementationDataType has been created with the intention to define at least one element of the structure as optional.";
                 propertyDescriptor26.LowerMultiplicity = new System.Nullable<int>(0);
                 propertyDescriptor26.UpperMultiplicity = new System.Nullable<int>(1);
                 propertyDescriptor26.LifeCycleStatus = "valid";
                 // Add PropertyDescriptor 'SubElements'
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor27 = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor27.Name = "SubElements";
                 propertyDescriptor27.XsdName = "SUB-ELEMENTS";
                 // The qualified name uses the singular member name subElement, while the property
                 // Name is plural.
                 propertyDescriptor27.QualifiedName = "ImplementationDataType.subElement";
                 propertyDescriptor27.Description = "Specifies an element of an array, struct, or union data type. The aggregation of ImplementionDataTypeElement is subject to variability with the purpose to support the conditional existence of elements inside a ImplementationDataType representing a structure.";
                 // List entries are described by the implementation data type element descriptor,
                 // which is read from its helper and built there if it does not yet exist.
                 propertyDescriptor27.TypeDescriptors.Add( IImplementationDataTypeElementHelper.TypeDescriptor );
                 propertyDescriptor27.LowerMultiplicity = new System.Nullable<int>(0);
                 // An upper bound of int.MaxValue with a lower bound of 0 lets the list hold any
                 // number of entries, including none. IsOrdered marks their order as significant.
                 propertyDescriptor27.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
                 propertyDescriptor27.IsOrdered = new System.Nullable<bool>(true);
                 // IsSplitable pairs with the Splitkey string, which names two comma-separated
                 // paths: subElement.shortName and subElement.variationPoint.shortLabel.
                 propertyDescriptor27.IsSplitable = new System.Nullable<bool>(true);
                 propertyDescriptor27.Splitkey = "subElement.shortName, subElement.variationPoint.shortLabel";
                 // Of the five properties, only this one gets a LatestBindingTime.
                 propertyDescriptor27.LatestBindingTime = "preCompileTime";
                 propertyDescriptor27.LifeCycleStatus = "valid";
                 // Add PropertyDescriptor 'SymbolProps'
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor28 = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor28.Name = "SymbolProps";
                 propertyDescriptor28.XsdName = "SYMBOL-PROPS";
                 propertyDescriptor28.QualifiedName = "ImplementationDataType.symbolProps";
                 propertyDescriptor28.Description = "This represents the SymbolProps for the ImplementationDataType.";
                 propertyDescriptor28.TypeDescriptors.Add( ISymbolPropsHelper.TypeDescriptor );
                 propertyDescriptor28.LowerMultiplicity = new System.Nullable<int>(0);
                 propertyDescriptor28.UpperMultiplicity = new System.Nullable<int>(1);
                 // SymbolProps is also splitable, but it is keyed on shortName alone and has no
                 // IsOrdered or LatestBindingTime.
                 propertyDescriptor28.IsSplitable = new System.Nullable<bool>(true);
                 propertyDescriptor28.Splitkey = "symbolProps.shortName";
                 propertyDescriptor28.LifeCycleStatus = "valid";
                 // Add PropertyDescriptor 'TypeEmitter'
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor29 = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor29.Name = "TypeEmitter";
                 propertyDescriptor29.XsdName = "TYPE-EMITTER";
                 propertyDescriptor29.QualifiedName = "ImplementationDataType.typeEmitter";
                 propertyDescriptor29.Description = "This attribute is used to control which part of the AUTOSAR toolchain is supposed to trigger data type definitions.";
                 propertyDescriptor29.LowerMultiplicity = new System.Nullable<int>(0);
                 propertyDescriptor29.UpperMultiplicity = new System.Nullable<int>(1);
                 propertyDescriptor29.LifeCycleStatus = "valid";
             }
             // Returns the cached instance, so every call after the first yields the same object.
             return _typeDescriptor;
         }
      }
      /// <summary>
      /// Holds no instance state; all use goes through the static TypeDescriptor property.
      /// </summary>
      public IImplementationDataTypeHelper()
      {
      }
   }
}
