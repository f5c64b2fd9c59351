/*
 * Builds and caches the descriptor for IDiagnosticTroubleCodeRefConditional, a variation-point
 * wrapper holding exactly one reference to a DiagnosticTroubleCode. It follows the same steps as
 * the props conditional helper: assign the field, add the realized interfaces (itself first), then
 * add the one required reference property that counts toward identity.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This element was generated/modified due to an atpVariation stereotype.
   /// </summary>
   public class IDiagnosticTroubleCodeRefConditionalHelper
   {
      #region Constructor

      #endregion //Constructor

      #region Attribute

      #endregion //Attribute

      #region Properties

      /// <summary>
      /// Null until the first read, afterwards the single instance handed to every caller.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Gets the type descriptor for <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodeRefConditionalHelper"/>.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            // Assigned before population so that the self-entry below reads back this object
            // instead of rebuilding it.
            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodeRefConditional));
            _typeDescriptor.XsdName = "IDiagnosticTroubleCodeRefConditional"; // xsd name
            _typeDescriptor.QualifiedName = "DiagnosticTroubleCodeRefConditional"; // qn name
            _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = @"valid";
            // The first realized interface is this descriptor itself, returned through the
            // already-set field.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodeRefConditionalHelper.TypeDescriptor); // IDiagnosticTroubleCodeRefConditional
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); // IAutosarObject
            // Realizing IHasVariationPoint marks the wrapper as variation-aware; the reference
            // below is its only own property.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor); // IHasVariationPoint

            // The wrapper's single property, the reference to the trouble code.
            Foundation.IPropertyDescriptor propertyDescriptor_DiagnosticTroubleCodeRef = _typeDescriptor.PropertyDescriptors.AddNew(); // DiagnosticTroubleCodeRef
            propertyDescriptor_DiagnosticTroubleCodeRef.Name = "DiagnosticTroubleCodeRef";
            propertyDescriptor_DiagnosticTroubleCodeRef.XsdName = "DIAGNOSTIC-TROUBLE-CODE-REF";
            // The QualifiedName is the bare target name, with no role path.
            propertyDescriptor_DiagnosticTroubleCodeRef.QualifiedName = "DiagnosticTroubleCode";
            // Reading that helper runs its lazy build on first use, so the first read here may
            // construct it as well.
            propertyDescriptor_DiagnosticTroubleCodeRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodeObjectRefHelper.TypeDescriptor); // IDiagnosticTroubleCodeObjectRef
            // Required and single-valued: exactly one reference.
            propertyDescriptor_DiagnosticTroubleCodeRef.LowerMultiplicity = 1;
            propertyDescriptor_DiagnosticTroubleCodeRef.UpperMultiplicity = 1;
            // Marks the reference as contributing to the wrapper's identity, and it is the
            // wrapper's only property.
            propertyDescriptor_DiagnosticTroubleCodeRef.IsIdentityContributor = true;
            propertyDescriptor_DiagnosticTroubleCodeRef.LifeCycleStatus = @"valid";

          }
          // Returns the cached descriptor, the same object on every call.
          return _typeDescriptor;
        }
      }

      #endregion //Properties

      #region Methods

      #endregion //Methods
   }
}
