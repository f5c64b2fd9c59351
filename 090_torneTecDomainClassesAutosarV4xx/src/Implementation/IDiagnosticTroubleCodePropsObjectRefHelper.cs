/*
 * Builds the descriptor for the IDiagnosticTroubleCodePropsObjectRef interface on first request
 * and caches it. It describes a reference object whose single required Dest property targets the
 * DiagnosticTroubleCodeProps descriptor. The static field is set before it is filled, then the
 * realized interfaces and the property are added.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Interface for object reference. Valid target types are:
   /// 	DiagnosticTroubleCodeProps
   /// </summary>
   public class IDiagnosticTroubleCodePropsObjectRefHelper
   {
      #region Constructor

      #endregion //Constructor

      #region Attribute

      #endregion //Attribute

      #region Properties

      /// <summary>
      /// Null until the first read, after which it holds the one shared instance.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Gets the type descriptor for <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodePropsObjectRefHelper"/>.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
        get
        {
          if (_typeDescriptor == null)
          {
            // Assigned before it is populated so that the self-entry added to
            // RealizedInterfaceDescriptors returns this object rather than re-entering the build.
            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTroubleCodePropsObjectRef));
            _typeDescriptor.XsdName = "IDiagnosticTroubleCodePropsObjectRef"; // xsd name
            _typeDescriptor.QualifiedName = "DiagnosticTroubleCodePropsRef"; // qn name
            _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticTroubleCodeProps";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = @"valid";
            // The first realized entry is this descriptor itself, obtained through the field set
            // just above.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodePropsObjectRefHelper.TypeDescriptor); // IDiagnosticTroubleCodePropsObjectRef
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor); // IAutosarObjectRef
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor); // IRef
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); // IAutosarObject

            // Dest is required and single-valued (lower and upper bound 1) and, unlike the roles
            // in the props descriptor, is given no QualifiedName.
            Foundation.IPropertyDescriptor propertyDescriptor_Dest = _typeDescriptor.PropertyDescriptors.AddNew(); // Dest
            propertyDescriptor_Dest.Name = "Dest";
            propertyDescriptor_Dest.XsdName = "DEST";
            propertyDescriptor_Dest.Description = @"Attribute DEST.";
            // Reading the props helper here builds that descriptor on first use. The props getter
            // does not read this helper, so this pair forms no cycle.
            propertyDescriptor_Dest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodePropsHelper.TypeDescriptor); // IDiagnosticTroubleCodeProps
            propertyDescriptor_Dest.LowerMultiplicity = 1;
            propertyDescriptor_Dest.UpperMultiplicity = 1;
            propertyDescriptor_Dest.LifeCycleStatus = @"valid";

          }
          // Returns the same cached instance on every call.
          return _typeDescriptor;
        }
      }

      #endregion //Properties

      #region Methods

      #endregion //Methods
   }
}
