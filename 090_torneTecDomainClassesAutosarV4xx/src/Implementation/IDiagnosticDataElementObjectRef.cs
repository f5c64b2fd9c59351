/*
 * Lazily builds and caches the descriptor of the reference interface
 * IDiagnosticDataElementObjectRef. It realizes four interface descriptors, itself included, and
 * has one property, Dest, whose target type is the IDiagnosticDataElement descriptor. Dest is
 * required, since its lower and upper multiplicity are both 1.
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
  /// Helper class IDiagnosticDataElementObjectRef.
  /// </summary>
  public class IDiagnosticDataElementObjectRefHelper
  {
      #region Type Descriptor

      /// <summary>
      /// Holds the descriptor after the first read; it is null before that.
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
                  // Assigned before the self-reference below, so reading TypeDescriptor there
                  // returns this instance instead of looping.
                  _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDataElementObjectRef));

                  _typeDescriptor.XsdName = @"IDiagnosticDataElementObjectRef";
                  _typeDescriptor.QualifiedName = @"DiagnosticDataElementRef";
                  _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticDataElement";
                  _typeDescriptor.IsInterface = (System.Boolean?)true;
                  _typeDescriptor.LifeCycleStatus = @"valid";

                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                  IPropertyDescriptor propertyDescriptor;

                  #region Property Dest

                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // Unlike most properties in these helpers, Dest gets no QualifiedName, so that
                  // value stays as the new entry set it.
                  propertyDescriptor.Name = @"Dest";
                  propertyDescriptor.XsdName = @"DEST";
                  propertyDescriptor.Description = @"Attribute DEST.";
                  // Reads IDiagnosticDataElementHelper's getter, which builds that descriptor
                  // first if it has not yet been read.
                  propertyDescriptor.TypeDescriptors.Add(IDiagnosticDataElementHelper.TypeDescriptor);
                  // Lower bound 1 and upper bound 1: exactly one target must be given.
                  propertyDescriptor.LowerMultiplicity = (System.Int32?)1;
                  propertyDescriptor.UpperMultiplicity = (System.Int32?)1;
                  propertyDescriptor.LifeCycleStatus = @"valid";

                  #endregion // Property Dest
              }
              return _typeDescriptor;
          }
      }

      #endregion //Type Descriptor
  }
}
