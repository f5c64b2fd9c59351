/*
 * Builds lazily, and caches, the descriptor for PrivacyLevel, which realizes only itself and the
 * base AUTOSAR object descriptor. It adds two optional properties, each holding at most one value.
 * One is a reference typed by the compu method reference helper. The other is the privacy level
 * value itself, which has no type descriptor attached.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  /// <summary>
  /// Utility class for helping out with IPrivacyLevel interface object(s).
  /// </summary>
  public class IPrivacyLevelHelper {

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Type descriptor defining properties for the AUTOSAR Automotive Dimension Domainclass library.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get 
      {
        if (null == _typeDescriptor)
        {
          // Assigned before it is filled, so the self-entry on the next lines resolves to this
          // object.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPrivacyLevel));
          _typeDescriptor.XsdName = "IPrivacyLevel";
          _typeDescriptor.QualifiedName = "PrivacyLevel";
          _typeDescriptor.Description = "This meta-class defines the Privacy Level for a Log and Trace content.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Self-entry, which returns the partly built instance from the field.
          _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
          
          IPropertyDescriptor propertyDescriptor;

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // The TEXTTABLE category named in the description is recorded only as text in this
          // descriptor; the type list holds just the reference helper's descriptor.
          propertyDescriptor.Name = "CompuMethodRef";
          propertyDescriptor.XsdName = "COMPU-METHOD-REF";
          propertyDescriptor.QualifiedName = "PrivacyLevel.compuMethod";
          propertyDescriptor.Description = "Reference to CompuMethod of category TEXTTABLE that defines the supported user-defined privacy levels.";
          propertyDescriptor.TypeDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.ICompuMethodObjectRefHelper.TypeDescriptor );
          // Optional, with bounds of 0..1.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
          
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // The Name carries a Property suffix while the qualified name ends in privacyLevel. No
          // TypeDescriptors entry is added for this property.
          propertyDescriptor.Name = "PrivacyLevelProperty";
          propertyDescriptor.XsdName = "PRIVACY-LEVEL--PROPERTY";
          propertyDescriptor.QualifiedName = "PrivacyLevel.privacyLevel";
          propertyDescriptor.Description = "The value that represents the privacy level and is transported in the Extension Header.";
          // Optional single value, like the reference above.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
          
        }

        return _typeDescriptor;
      }
    }
  }
}
