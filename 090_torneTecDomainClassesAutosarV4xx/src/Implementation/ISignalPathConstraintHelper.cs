using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>A static helper class providing all property descriptors, type-related
  /// methods and more for the ISignalPathConstraint implementation classes.
  /// </summary>
  public class ISignalPathConstraintHelper
  {
    #region Type descriptor related members
    /// <summary>
    /// Cached descriptor, built on first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Lazily builds the metadata for a signal path constraint. Its only property is an optional
    /// documentation block.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Set before the self-reference so the nested read returns this instance.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISignalPathConstraint));
          _typeDescriptor.XsdName = "ISignalPathConstraint";
          _typeDescriptor.QualifiedName = "SignalPathConstraint";
          _typeDescriptor.Description = @"Additional guidelines for the System Generator, which specific way a signal between two Software Components should take in the network without defining in which frame and with which timing it is transmitted.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Self-reference resolves to the field assigned above.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalPathConstraintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          #region Properties

          // Holds the single property descriptor.
          IPropertyDescriptor propertyDescriptor;

          // introduction is a normal reference in an 1:1-aggregation
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "Introduction";
          propertyDescriptor.XsdName = "INTRODUCTION";
          propertyDescriptor.QualifiedName = "SignalPathConstraint.introduction";
          propertyDescriptor.Description = @"This represents introductory documentation about the signal path constraint.";
          // The property takes a documentation block object, not a reference.
          propertyDescriptor.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
          // A lower multiplicity of 0 makes Introduction optional in these
          // descriptors. A model file may contain at most one.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          #endregion

        }
        // Returns the cached instance.
        return _typeDescriptor;
      }
    }
    #endregion
  }
}
