/*
 * Lazily builds and caches the metadata descriptor of IDiagnosticDataIdentifier. The descriptor
 * holds its names, description and valid status, twelve realized-interface descriptors starting
 * with itself, and four properties. DataElements is the only list-valued property and the only one
 * with a binding time and split key. DidSize and RepresentsVin carry no type descriptor, while
 * SupportInfoByte and DataElements name descriptors from other helpers. The static field is filled
 * once, on first read, and the same instance is returned afterwards.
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
  /// Helper class IDiagnosticDataIdentifier.
  /// </summary>
  public class IDiagnosticDataIdentifierHelper
  {
      #region Type Descriptor

      /// <summary>
      /// Cache shared by all reads of TypeDescriptor. It is null until the first build.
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
                  // The field must be set before the self-add and the other helper reads below. A
                  // reentrant read of this getter during the build then returns this instance
                  // rather than building again without end.
                  _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDataIdentifier));

                  _typeDescriptor.XsdName = @"IDiagnosticDataIdentifier";
                  _typeDescriptor.QualifiedName = @"DiagnosticDataIdentifier";
                  _typeDescriptor.Description = @"This meta-class represents the ability to model a diagnostic data identifier (DID) that is fully specified regarding the payload at configuration-time.";
                  _typeDescriptor.IsInterface = (System.Boolean?)true;
                  _typeDescriptor.LifeCycleStatus = @"valid";

                  // Because the field is already set, this adds the descriptor under construction
                  // to its own list.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  // Each helper read here may run that helper's one-time build. The list order
                  // follows the order of these calls.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractDataIdentifierHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                  IPropertyDescriptor propertyDescriptor;

                  #region Property DataElement

                  // AddNew puts the entry in the list before it is filled. The assignments below
                  // complete it in place.
                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // The name is plural while the qualified name below ends in the singular
                  // dataElement. Both strings are stored exactly as written.
                  propertyDescriptor.Name = @"DataElements";
                  propertyDescriptor.XsdName = @"DATA-ELEMENTS";
                  propertyDescriptor.QualifiedName = @"DiagnosticDataIdentifier.dataElement";
                  propertyDescriptor.Description = @"This is the dataElement associated with the DiagnosticDataIdentifier.";
                  // Entries of this list are described by the IDiagnosticParameter descriptor.
                  propertyDescriptor.TypeDescriptors.Add(IDiagnosticParameterHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = (System.Int32?)0;
                  // The upper bound is the largest Int32, so the list has no lower cap than that.
                  // With a lower bound of 0, the list may also be empty.
                  propertyDescriptor.UpperMultiplicity = (System.Int32?)int.MaxValue;
                  propertyDescriptor.IsSplitable = (System.Boolean?)true;
                  // The split key is one string holding three comma-separated paths. This code
                  // stores it as a single value and does not parse it.
                  propertyDescriptor.Splitkey = @"dataElement.bitOffset, dataElement.ident.shortName, dataElement.variationPoint.shortLabel";
                  // This is the only property in this descriptor that records a latest binding
                  // time.
                  propertyDescriptor.LatestBindingTime = @"postBuild";
                  propertyDescriptor.LifeCycleStatus = @"valid";

                  #endregion // Property DataElement

                  #region Property DidSize

                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = @"DidSize";
                  propertyDescriptor.XsdName = @"DID-SIZE";
                  propertyDescriptor.QualifiedName = @"DiagnosticDataIdentifier.didSize";
                  propertyDescriptor.Description = @"This attribute indicates the size in bytes of the DiagnosticDataIdentifier.";
                  // Bounds 0..1: the size may be left out or given once. No type descriptor is
                  // attached to it.
                  propertyDescriptor.LowerMultiplicity = (System.Int32?)0;
                  propertyDescriptor.UpperMultiplicity = (System.Int32?)1;
                  propertyDescriptor.LifeCycleStatus = @"valid";

                  #endregion // Property DidSize

                  #region Property RepresentsVin

                  // Also 0..1 with no type descriptor, like DidSize.
                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = @"RepresentsVin";
                  propertyDescriptor.XsdName = @"REPRESENTS-VIN";
                  propertyDescriptor.QualifiedName = @"DiagnosticDataIdentifier.representsVin";
                  propertyDescriptor.Description = @"This attributes indicates whether the specific DiagnosticDataIdentifier represents the vehicle identification.";
                  propertyDescriptor.LowerMultiplicity = (System.Int32?)0;
                  propertyDescriptor.UpperMultiplicity = (System.Int32?)1;
                  propertyDescriptor.LifeCycleStatus = @"valid";

                  #endregion // Property RepresentsVin

                  #region Property SupportInfoByte

                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = @"SupportInfoByte";
                  propertyDescriptor.XsdName = @"SUPPORT-INFO-BYTE";
                  propertyDescriptor.QualifiedName = @"DiagnosticDataIdentifier.supportInfoByte";
                  propertyDescriptor.Description = @"This attribute represents the supported information associated with the DiagnosticDataIdentifier.";
                  // Typed by the IDiagnosticSupportInfoByte descriptor, which is built on demand
                  // by its helper.
                  propertyDescriptor.TypeDescriptors.Add(IDiagnosticSupportInfoByteHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = (System.Int32?)0;
                  propertyDescriptor.UpperMultiplicity = (System.Int32?)1;
                  propertyDescriptor.LifeCycleStatus = @"valid";

                  #endregion // Property SupportInfoByte
              }
              // Returns the cached descriptor. After the first call, the body above is skipped.
              return _typeDescriptor;
          }
      }

      #endregion //Type Descriptor
  }
}
