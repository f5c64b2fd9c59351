/*
 * Builds, on first read, the metadata descriptor for the IDiagnosticCommonElement interface and
 * caches it in a static field. The getter sets names, description and status and adds no property
 * descriptors. It records the chain of interfaces this one realizes by reading each matching
 * helper's TypeDescriptor, which builds that helper's descriptor on demand.
 */
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 1712
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region IDiagnosticCommonElementHelper
   /// <summary>
   /// Represents the implementation of the IDiagnosticCommonElement interface.
   /// </summary>
   public class IDiagnosticCommonElementHelper
   {
      #region Fields
      /// <summary>
      /// Null until the first read, then holds the descriptor every caller gets.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      #endregion

      #region Constructor
      #endregion

      #region Properties
      #region TypeDescriptor
      /// <summary>
      /// Gets the type descriptor of the IDiagnosticCommonElement interface.
      /// </summary>
      /// <value>
      /// The descriptor of this type.
      /// </value>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Building happens only while the field is null; every later read goes straight to the
            // return.
            if (null == _typeDescriptor)
            {
               // Assigning the field before filling it lets the self-reference two lines below
               // resolve to this same object without recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticCommonElement));
         _typeDescriptor.XsdName = @"IDiagnosticCommonElement";
         _typeDescriptor.QualifiedName = @"DiagnosticCommonElement";
         _typeDescriptor.Description = @"This meta-class represents a common base class for all diagnostic elements. It does not contribute any specific functionality other than the ability to become the target of a reference.";
         _typeDescriptor.IsInterface = true;
         _typeDescriptor.LifeCycleStatus = @"valid";
         // As in the sub-node channel helper, the descriptor lists itself first among its realized
         // interfaces.
         _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
         // The nine entries from here on are added in this order; each read can trigger a build of
         // that helper's descriptor, so one call here may build many others.
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
            }

            // The same cached instance is returned on every call.
            return _typeDescriptor;
         }      
      }
      #endregion
      #endregion
   }
   #endregion
}
