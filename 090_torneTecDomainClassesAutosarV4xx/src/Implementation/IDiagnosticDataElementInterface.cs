/*
 * Lazily builds and caches the metadata descriptor for IDiagnosticDataElementInterface. It holds
 * the names, the description, a valid status, seventeen realized-interface descriptors and one
 * optional Read property. The Read property is typed by the client-server operation descriptor.
 * The field is set before the lists are filled, so the leading self-entry resolves to the instance
 * being built. Later reads skip construction and return the cached object.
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
  /// Helper class IDiagnosticDataElementInterface.
  /// </summary>
  public class IDiagnosticDataElementInterfaceHelper
  {
      #region Type Descriptor

      /// <summary>
      /// Shared by all callers of TypeDescriptor. It is null only until the first read.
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
                  // Set before the lists are populated. If any helper read below reaches back into
                  // this getter, it receives this partly filled instance instead of recursing
                  // without end.
                  _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDataElementInterface));

                  _typeDescriptor.XsdName = @"IDiagnosticDataElementInterface";
                  _typeDescriptor.QualifiedName = @"DiagnosticDataElementInterface";
                  _typeDescriptor.Description = @"This meta-class represents the ability to implement a element-of-DID-focused PortInterface for diagnostics on the adaptive platform.";
                  _typeDescriptor.IsInterface = (System.Boolean?)true;
                  _typeDescriptor.LifeCycleStatus = @"valid";

                  // The field is already assigned, so this adds the descriptor to its own list as
                  // the first realized interface.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  // The remaining entries come from other helpers' getters. Each of these may
                  // trigger that helper's own one-time build, and the entries land in this list in
                  // the order they are added here.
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

                  // One local is reused for each property entry that AddNew returns. This type has
                  // only the Read property.
                  IPropertyDescriptor propertyDescriptor;

                  #region Property Read

                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = @"Read";
                  propertyDescriptor.XsdName = @"READ";
                  propertyDescriptor.QualifiedName = @"DiagnosticDataElementInterface.read";
                  propertyDescriptor.Description = @"This represents the method to read the content of an element of a diagnostic data identifier. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                  // Read takes values described by the IClientServerOperation descriptor. With
                  // bounds 0..1 the property is optional and single-valued.
                  propertyDescriptor.TypeDescriptors.Add(IClientServerOperationHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = (System.Int32?)0;
                  propertyDescriptor.UpperMultiplicity = (System.Int32?)1;
                  propertyDescriptor.LifeCycleStatus = @"valid";

                  #endregion // Property Read
              }
              // On every read after the first, the null check fails and this returns the cached
              // descriptor unchanged.
              return _typeDescriptor;
          }
      }

      #endregion //Type Descriptor
  }
}
