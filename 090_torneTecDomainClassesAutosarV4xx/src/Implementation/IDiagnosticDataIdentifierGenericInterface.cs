/*
 * Lazily builds and caches the metadata descriptor for IDiagnosticDataIdentifierGenericInterface.
 * It records the names, the description, a recommended package and a valid status, plus seventeen
 * realized-interface descriptors starting with itself. It defines no properties of its own, so its
 * PropertyDescriptors list is left as the constructor made it. The first read builds the
 * descriptor, and every later read returns the same instance.
 */
#region Using Directives

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Diagnostics.CodeAnalysis;

#endregion // Using Directives

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class IDiagnosticDataIdentifierGenericInterface.
  /// </summary>
  public class IDiagnosticDataIdentifierGenericInterfaceHelper
  {
      #region Type Descriptor

      /// <summary>
      /// Null until TypeDescriptor is first read; it then holds the built descriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
          get
          {
              if (_typeDescriptor == null)
              {
                  // Assigned before the lists are filled. The self-reference below, and any
                  // reentrant read from another helper, then find a non-null field and get this
                  // instance back.
                  _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDataIdentifierGenericInterface));

                  _typeDescriptor.XsdName = @"IDiagnosticDataIdentifierGenericInterface";
                  _typeDescriptor.QualifiedName = @"DiagnosticDataIdentifierGenericInterface";
                  _typeDescriptor.Description = @"This meta-class represents the ability to implement a generic DID-focused PortInterface for diagnostics on the adaptive platform.";
                  _typeDescriptor.IsInterface = (System.Boolean?)true;
                  // Of the six helpers here, only this descriptor sets RecommendedPackage.
                  _typeDescriptor.RecommendedPackage = @"DiagnosticPortInterfaces";
                  _typeDescriptor.LifeCycleStatus = @"valid";

                  // The field is already non-null, so this read returns the descriptor being built
                  // and lists it among its own realized interfaces.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  // Each following helper read may run that helper's one-time build. The entries
                  // keep the order of these calls.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractDataIdentifierInterfaceHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

              }
              return _typeDescriptor;
          }
      }

      #endregion //Type Descriptor
  }
}
