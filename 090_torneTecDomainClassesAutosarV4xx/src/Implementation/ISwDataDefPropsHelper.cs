namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   
   /// <summary>
   /// This class is a collection of properties relevant for data objects under various aspects. One could consider this class as a "pattern of inheritance by aggregation". The properties can be applied to all objects of all classes in which SwDataDefProps is aggregated. begin restrict to CP AP Note that not all of the attributes or associated elements are useful all of the time. Hence, the process definition (e.g. expressed with an OCL or a Document Control Instance MSR-DCI) has the task of implementing limitations. SwDataDefProps covers various aspects: * Structure of the data element for calibration use cases: is it a single value, a curve, or a map, but also the recordLayouts which specify how such elements are mapped/converted to the DataTypes in the programming language (or in AUTOSAR). This is mainly expressed by properties like swRecordLayout and swCalprmAxisSet * Implementation aspects, mainly expressed by swImplPolicy, swVariableAccessImplPolicy, swAddrMethod, swPointerTagetProps, baseType, implementationDataType and additionalNativeTypeQualifier * Access policy for the MCD system, mainly expressed by swCalibrationAccess * Semantics of the data element, mainly expressed by compuMethod and/or unit, dataConstr, invalidValue * Code generation policy provided by swRecordLayout end restrict to CP AP
   /// </summary>
   public class ISwDataDefPropsHelper
   {
      /// <summary>
      /// This property returns the ITypeDescriptor instance for the referenced type ISwDataDefProps.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      
      /// <summary>
      /// Built once on first read and then cached in the static field. Every later read returns the
      /// same instance, so anything callers add to it is seen by all of them.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if ((_typeDescriptor == null))
            {
               // The field is assigned before any member is filled in. The self-registration below
               // reads TypeDescriptor again, and this ordering makes that read return this same
               // instance instead of recursing. Move the assignment and that read would never end.
               _typeDescriptor = new TypeDescriptor(typeof(ISwDataDefProps));
               _typeDescriptor.XsdName = "ISwDataDefProps";
               _typeDescriptor.QualifiedName = "SwDataDefProps";
               _typeDescriptor.Description = "This class is a collection of properties relevant for data objects under various aspects. One could consider this class as a \"pattern of inheritance by aggregation\". The properties can be applied to all objects of all classes in which SwDataDefProps is aggregated. begin restrict to CP AP Note that not all of the attributes or associated elements are useful all of the time. Hence, the process definition (e.g. expressed with an OCL or a Document Control Instance MSR-DCI) has the task of implementing limitations. SwDataDefProps covers various aspects: * Structure of the data element for calibration use cases: is it a single value, a curve, or a map, but also the recordLayouts which specify how such elements are mapped/converted to the DataTypes in the programming language (or in AUTOSAR). This is mainly expressed by properties like swRecordLayout and swCalprmAxisSet * Implementation aspects, mainly expressed by swImplPolicy, swVariableAccessImplPolicy, swAddrMethod, swPointerTagetProps, baseType, implementationDataType and additionalNativeTypeQualifier * Access policy for the MCD system, mainly expressed by swCalibrationAccess * Semantics of the data element, mainly expressed by compuMethod and/or unit, dataConstr, invalidValue * Code generation policy provided by swRecordLayout end restrict to CP AP";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Registers the descriptor as realizing itself. This works only because the null
               // check above already fails on this reentrant read.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // AddNew both creates the property descriptor and appends it to this type's list.
               // Properties therefore appear in the order the calls are made here.
               IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               descriptor.Name = "SwDataDefPropsVariants";
               descriptor.XsdName = "SW-DATA-DEF-PROPS-VARIANTS";
               descriptor.QualifiedName = "SwDataDefProps.swDataDefPropsVariant";
               descriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
               descriptor.TypeDescriptors.Add(ISwDataDefPropsConditionalHelper.TypeDescriptor);
               // A lower bound of 1 makes at least one variant entry mandatory. int.MaxValue
               // stands for no upper limit.
               descriptor.LowerMultiplicity = 1;
               descriptor.UpperMultiplicity = int.MaxValue;
               // Splitable with the key below means entries are matched by swDataDefPropsVariant
               // plus the variation point short label. Two entries with the same label count as
               // the same entry.
               descriptor.IsSplitable = true;
               descriptor.Splitkey = "swDataDefPropsVariant, swDataDefPropsVariant.variationPoint.shortLabel";
               descriptor.LifeCycleStatus = "valid";
            }
            return _typeDescriptor;
         }
      }
   }
}
