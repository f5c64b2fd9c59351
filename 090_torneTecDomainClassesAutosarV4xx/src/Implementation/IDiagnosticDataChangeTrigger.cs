/*
 * Lazily builds and caches one metadata descriptor for the IDiagnosticDataChangeTrigger interface.
 * The descriptor records the interface's XSD and qualified names, its description and a "removed"
 * life-cycle status. The getter fills the static field on the first read and returns that same
 * instance on every later read. The descriptor lists the interfaces it realizes, starting with
 * itself, and one optional reference property whose target type comes from another helper's
 * descriptor.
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
  /// Helper class IDiagnosticDataChangeTrigger.
  /// </summary>
  public class IDiagnosticDataChangeTriggerHelper
  {
      #region Type Descriptor

      /// <summary>
      /// Cache for the built descriptor. It stays null until TypeDescriptor is first read.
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
                  // The field is assigned before anything else. The self-reference below, and any
                  // helper that reads this getter again while it is being built, then see a
                  // non-null field and get this instance back instead of recursing.
                  _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDataChangeTrigger));

                  _typeDescriptor.XsdName = @"IDiagnosticDataChangeTrigger";
                  _typeDescriptor.QualifiedName = @"DiagnosticDataChangeTrigger";
                  _typeDescriptor.Description = @"This represents the ability to define a trigger based on the change of a given DiagnosticDataIdentifier.";
                  _typeDescriptor.IsInterface = (System.Boolean?)true;
                  _typeDescriptor.LifeCycleStatus = @"removed";

                  // This reads the getter again. Because the field is already set, the descriptor
                  // adds itself to its own realized-interface list.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticResponseOnEventTriggerHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                  IPropertyDescriptor propertyDescriptor;

                  #region Property DataIdentifier

                  propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  propertyDescriptor.Name = @"DataIdentifierRef";
                  propertyDescriptor.XsdName = @"DATA-IDENTIFIER-REF";
                  propertyDescriptor.QualifiedName = @"DiagnosticDataChangeTrigger.dataIdentifier";
                  propertyDescriptor.Description = @"This represents the corresponding DiagnosticDataIdentifier. [LifeCycleStatus = REMOVED!!!]";
                  propertyDescriptor.TypeDescriptors.Add(IDiagnosticDataIdentifierObjectRefHelper.TypeDescriptor);
                  // A lower bound of 0 and an upper bound of 1 make the reference optional and
                  // single-valued. The property carries the same "removed" status as the type.
                  propertyDescriptor.LowerMultiplicity = (System.Int32?)0;
                  propertyDescriptor.UpperMultiplicity = (System.Int32?)1;
                  propertyDescriptor.LifeCycleStatus = @"removed";

                  #endregion // Property DataIdentifier
              }
              return _typeDescriptor;
          }
      }

      #endregion //Type Descriptor
  }
}
