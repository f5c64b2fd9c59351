/*
 * Builds and caches the descriptor for IDiagnosticTroubleCodePropsRefConditional, a
 * variation-point wrapper that holds exactly one reference to DiagnosticTroubleCodeProps. Reading
 * it reads the object-reference helper, which in turn reads the props helper, so the first access
 * can build all three descriptors in that nested order. The field is set before population, as in
 * the other helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This element was generated/modified due to an atpVariation stereotype.
   /// </summary>
   public class IDiagnosticTroubleCodePropsRefConditionalHelper
   {
      #region Constructor

      #endregion //Constructor

      #region Attribute

      #endregion //Attribute

      #region Properties

      /// <summary>
      /// Null until the first read, then the single shared descriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Gets the type descriptor for <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodePropsRefConditionalHelper"/>.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            // Set before anything is added so that the self-reference a few lines down finds a
            // non-null field and returns this object.
            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodePropsRefConditional));
            _typeDescriptor.XsdName = "IDiagnosticTroubleCodePropsRefConditional"; // xsd name
            _typeDescriptor.QualifiedName = "DiagnosticTroubleCodePropsRefConditional"; // qn name
            _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = @"valid";
            // Adds the descriptor being built as its own first realized interface, through the
            // field assigned above.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodePropsRefConditionalHelper.TypeDescriptor); // IDiagnosticTroubleCodePropsRefConditional
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); // IAutosarObject
            // Realizing IHasVariationPoint is what marks this wrapper as variation-aware; its only
            // own property is the reference below.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor); // IHasVariationPoint

            // The wrapper's single property: the reference to the props element.
            Foundation.IPropertyDescriptor propertyDescriptor_DiagnosticTroubleCodePropsRef = _typeDescriptor.PropertyDescriptors.AddNew(); // DiagnosticTroubleCodePropsRef
            propertyDescriptor_DiagnosticTroubleCodePropsRef.Name = "DiagnosticTroubleCodePropsRef";
            propertyDescriptor_DiagnosticTroubleCodePropsRef.XsdName = "DIAGNOSTIC-TROUBLE-CODE-PROPS-REF";
            // The QualifiedName is the bare target name rather than a "Type.role" path like the
            // roles in the props descriptor.
            propertyDescriptor_DiagnosticTroubleCodePropsRef.QualifiedName = "DiagnosticTroubleCodeProps";
            // The target is the object-reference descriptor, so the wrapper holds a reference
            // object, not the props element directly.
            propertyDescriptor_DiagnosticTroubleCodePropsRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodePropsObjectRefHelper.TypeDescriptor); // IDiagnosticTroubleCodePropsObjectRef
            // Lower and upper bound 1 make the reference mandatory and single.
            propertyDescriptor_DiagnosticTroubleCodePropsRef.LowerMultiplicity = 1;
            propertyDescriptor_DiagnosticTroubleCodePropsRef.UpperMultiplicity = 1;
            // Flags this reference as contributing to the wrapper's identity, and it is the only
            // property of the wrapper.
            propertyDescriptor_DiagnosticTroubleCodePropsRef.IsIdentityContributor = true;
            propertyDescriptor_DiagnosticTroubleCodePropsRef.LifeCycleStatus = @"valid";

          }
          // Returns the cached descriptor; calls after the first do no work beyond the null check.
          return _typeDescriptor;
        }
      }

      #endregion //Properties

      #region Methods

      #endregion //Methods
   }
}
