/*
 * Lazily builds and caches the metadata descriptor of the IDiagnosticDataElement interface. It
 * holds the names, the description, a valid status, eight realized-interface descriptors beginning
 * with itself, and four optional properties. Each property is created by
 * PropertyDescriptors.AddNew and then filled in place, so one local variable is reused for all of
 * them. The order of the AddNew calls sets the order of the property list. Only SwDataDefProps
 * names a type descriptor; the other three properties leave TypeDescriptors as AddNew created it.
 * Every read after the first returns the cached instance.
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
  /// Helper class IDiagnosticDataElement.
  /// </summary>
  public class IDiagnosticDataElementHelper
  {
      #region Type Descriptor

      /// <summary>
      /// Null until the first access. Once set, no shown code replaces it.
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
                  // Assigned first, so the self-add below and any reentrant read through another
                  // helper get this instance rather than starting a second build.
                  _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDataElement));

                  _typeDescriptor.XsdName = @"IDiagnosticDataElement";
                  _typeDescriptor.QualifiedName = @"DiagnosticDataElement";
                  _typeDescriptor.Description = @"This meta-class represents the ability to describe a concrete piece of data to be taken into account for diagnostic purposes.";
                  _typeDescriptor.IsInterface = (System.Boolean?)true;
                  _typeDescriptor.LifeCycleStatus = @"valid";

                  // The field is already non-null, so this read returns the instance under
                  // construction. The descriptor therefore lists itself among the interfaces it
                  // realizes.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  // Each of these helper reads may build that helper's own descriptor on first
                  // use. The first read of this getter can therefore set off a chain of lazy
                  // builds in other helpers.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceMappingDiagTargetHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                  IPropertyDescriptor propertyDescriptor;

                  #region Property ArraySizeSemantics

                  // AddNew hands back an entry that is already in the list, and the assignments
                  // below fill it in place. Reusing the local after the next AddNew does not
                  // affect this entry.
                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = @"ArraySizeSemantics";
                  propertyDescriptor.XsdName = @"ARRAY-SIZE-SEMANTICS";
                  propertyDescriptor.QualifiedName = @"DiagnosticDataElement.arraySizeSemantics";
                  propertyDescriptor.Description = @"This attribute controls the meaning of the value of the array size.";
                  // Bounds 0..1 mean the attribute may be absent or set once.
                  propertyDescriptor.LowerMultiplicity = (System.Int32?)0;
                  propertyDescriptor.UpperMultiplicity = (System.Int32?)1;
                  propertyDescriptor.LifeCycleStatus = @"valid";

                  #endregion // Property ArraySizeSemantics

                  #region Property MaxNumberOfElements

                  // No type descriptor is added for this property, unlike SwDataDefProps, so its
                  // TypeDescriptors list is left as AddNew made it.
                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = @"MaxNumberOfElements";
                  propertyDescriptor.XsdName = @"MAX-NUMBER-OF-ELEMENTS";
                  propertyDescriptor.QualifiedName = @"DiagnosticDataElement.maxNumberOfElements";
                  propertyDescriptor.Description = @"The existence of this attribute turns the data instance into an array of data. The attribute determines the size of the array in terms of how many elements the array can take.";
                  propertyDescriptor.LowerMultiplicity = (System.Int32?)0;
                  propertyDescriptor.UpperMultiplicity = (System.Int32?)1;
                  propertyDescriptor.LifeCycleStatus = @"valid";

                  #endregion // Property MaxNumberOfElements

                  #region Property ScalingInfoSize

                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = @"ScalingInfoSize";
                  propertyDescriptor.XsdName = @"SCALING-INFO-SIZE";
                  propertyDescriptor.QualifiedName = @"DiagnosticDataElement.scalingInfoSize";
                  propertyDescriptor.Description = @"Size in bytes of scaling information for the DiagnosticDataElement if used with DiagnosticReadScalingDataByIdentifier";
                  propertyDescriptor.LowerMultiplicity = (System.Int32?)0;
                  propertyDescriptor.UpperMultiplicity = (System.Int32?)1;
                  propertyDescriptor.LifeCycleStatus = @"valid";

                  #endregion // Property ScalingInfoSize

                  #region Property SwDataDefProps

                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = @"SwDataDefProps";
                  propertyDescriptor.XsdName = @"SW-DATA-DEF-PROPS";
                  propertyDescriptor.QualifiedName = @"DiagnosticDataElement.swDataDefProps";
                  propertyDescriptor.Description = @"This property allows to specify data definition properties in order to support the definition of e.g. computation formulae and data constraints.";
                  // The property's value type is the ISwDataDefProps descriptor, which is built
                  // lazily by its helper if this is the first time it is read.
                  propertyDescriptor.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
                  propertyDescriptor.LowerMultiplicity = (System.Int32?)0;
                  propertyDescriptor.UpperMultiplicity = (System.Int32?)1;
                  // Marks the property as splitable with the key "swDataDefProps". This code only
                  // stores the flag and the key.
                  propertyDescriptor.IsSplitable = (System.Boolean?)true;
                  propertyDescriptor.Splitkey = @"swDataDefProps";
                  propertyDescriptor.LifeCycleStatus = @"valid";

                  #endregion // Property SwDataDefProps
              }
              return _typeDescriptor;
          }
      }

      #endregion //Type Descriptor
  }
}
