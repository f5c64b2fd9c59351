/*
 * Lazily builds the descriptor that assigns a traffic class to frames by priority. It realizes
 * itself and the referrable, AutosarReferrableObject and AutosarObject interfaces, and defines an
 * unbounded Prioritys list plus one optional TrafficClass value. Unlike the structural-element
 * descriptors, it does not list IIdentifiable or IMultilanguageReferrable.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  // ICouplingPortTrafficClassAssignment Type Descriptor:
  // Defines the assignment of Traffic Class to a frame.
  public class ICouplingPortTrafficClassAssignmentHelper
  {
    /// <summary>
    /// Null until first access, then the shared cached descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // First access creates the descriptor and assigns the field before the self-reference Add,
        // which keeps that re-entrant getter call from recursing.
        if (_typeDescriptor == null)
        {
          // Create Type Descriptor
          _typeDescriptor = new TypeDescriptor(typeof(ICouplingPortTrafficClassAssignment));
          _typeDescriptor.XsdName = "ICouplingPortTrafficClassAssignment";
          _typeDescriptor.QualifiedName = "CouplingPortTrafficClassAssignment";
          _typeDescriptor.Description = "Defines the assignment of Traffic Class to a frame.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Realized Interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Property Prioritys
          IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "Prioritys";
          propertyDescriptor.XsdName = "PRIORITYS";
          propertyDescriptor.QualifiedName = "CouplingPortTrafficClassAssignment.priority";
          propertyDescriptor.Description = "Defines a priority which is mapped onto a Traffic Class.";
          propertyDescriptor.LowerMultiplicity = 0;
          // Upper bound int.MaxValue with lower bound 0 lets any number of priorities, or none,
          // map onto the same traffic class.
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          propertyDescriptor.LifeCycleStatus = "valid";

          // Property TrafficClass
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "TrafficClass";
          propertyDescriptor.XsdName = "TRAFFIC-CLASS";
          propertyDescriptor.QualifiedName = "CouplingPortTrafficClassAssignment.trafficClass";
          propertyDescriptor.Description = "Defines the Traffic Class which is assigned.";
          // TrafficClass is optional and single, so one assignment names at most one class for all
          // its priorities.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
