/*
 * Builds, on the first read of TypeDescriptor, one shared metadata object for the
 * IGeneralParameter interface and keeps it in a static field for every later read. The descriptor
 * lists the interface itself and then the descriptors of the interfaces it realizes, each fetched
 * from its own helper. It also declares one property, PrmChars, whose element type comes from
 * IPrmCharHelper.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This represents a parameter in general e.g. an entry in a data sheet.
  /// </summary>
  public class IGeneralParameterHelper
  {
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Type descriptor for IGeneralParameter.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read gets past this check. The field is assigned before any further
        // setup, so a re-entrant read during the setup below gets this same partly filled object
        // rather than starting a second build.
        if (_typeDescriptor == null)
        {
          //Create type descriptor for interface
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IGeneralParameter));
          //Initialize type descriptor for interface
          _typeDescriptor.XsdName = @"IGeneralParameter";
          _typeDescriptor.QualifiedName = @"GeneralParameter";
          _typeDescriptor.Description = @"This represents a parameter in general e.g. an entry in a data sheet.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // The descriptor lists itself first among the interfaces it realizes. Each following Add
          // reads another helper's TypeDescriptor, which builds that descriptor on its first use.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          //AddNew property descriptor for PrmChars
          {
            var propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDesc.Name = @"PrmChars";
            propertyDesc.XsdName = @"PRM-CHAR";
            propertyDesc.QualifiedName = @"GeneralParameter.prmChar";
            propertyDesc.Description = @"This represents the characteristics of one parameter under one particular condition.";
            propertyDesc.TypeDescriptors.Add(IPrmCharHelper.TypeDescriptor);
            // The multiplicity of 1 to int.MaxValue means at least one PrmChar is required. The
            // code-side name is plural, while the XML element name is singular.
            propertyDesc.LowerMultiplicity = 1;
            propertyDesc.UpperMultiplicity = int.MaxValue;
            propertyDesc.LifeCycleStatus = @"valid";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}
