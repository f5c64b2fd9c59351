/*
 * Builds and caches, on first read, the descriptor for V4xx.IDiagnosticOperationCycleObjectRef, a
 * reference type. Its single Dest property takes the operation-cycle descriptor as its target
 * type, so a first read here can also build that descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticOperationCycleObjectRefHelper
  {
    #region TypeDescriptor

    private static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(V4xx.IDiagnosticOperationCycleObjectRef));
          _typeDescriptor.XsdName = @"IDiagnosticOperationCycleObjectRef";
          // QualifiedName ends in Ref and drops the interface-style prefix used in XsdName.
          _typeDescriptor.QualifiedName = @"DiagnosticOperationCycleRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticOperationCycle";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticOperationCycleObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor_Dest.Name = @"Dest";
          propertyDescriptor_Dest.XsdName = @"DEST";
          propertyDescriptor_Dest.Description = @"Attribute DEST.";
          // This getter does not refer back to this helper, so the chain ends there without a
          // cycle.
          propertyDescriptor_Dest.TypeDescriptors.Add(Implementation.IDiagnosticOperationCycleHelper.TypeDescriptor);
          // Bounds of 1..1 make Dest the only mandatory property among these helpers.
          propertyDescriptor_Dest.LowerMultiplicity = 1;
          propertyDescriptor_Dest.UpperMultiplicity = 1;
          propertyDescriptor_Dest.LifeCycleStatus = @"valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
