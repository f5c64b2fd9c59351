/*
 * Builds one descriptor of the IBswModuleEntryObjectRef interface on first read and keeps it in a
 * static field for every later read. The descriptor holds the interface's schema names, the
 * interface descriptors it realizes and one DEST property. DEST's target type comes from
 * IBswModuleEntryHelper, so the first read here also starts that helper's own lazy build.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  /// Helper class for interface IBswModuleEntryObjectRef. 
  /// Allows you to access static meta-data about this interface and its members.
  ///<summary>
  public class IBswModuleEntryObjectRefHelper 
  {
    #region meta-data 

    /// <summary>
    /// Stays null until the first TypeDescriptor read; after that it holds the single instance that
    /// each caller gets back.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets a type descriptor for this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before anything is added to it. The self-reference below and any
          // nested helper read that reaches back here then get this instance instead of starting
          // another build, which would recurse without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswModuleEntryObjectRef));
          _typeDescriptor.XsdName = "IBswModuleEntryObjectRef";
          _typeDescriptor.QualifiedName = "BswModuleEntryRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     BswModuleEntry";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // This property is read while the field is already set, so the descriptor lists itself
          // first among its own realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
          pd1.Name = "Dest";
          pd1.XsdName = "DEST";
          pd1.Description = "Attribute DEST.";
          pd1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleEntryHelper.TypeDescriptor);
          // With lower and upper multiplicity both 1, DEST must be present exactly once.
          pd1.LowerMultiplicity = 1;
          pd1.UpperMultiplicity = 1;
          pd1.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
