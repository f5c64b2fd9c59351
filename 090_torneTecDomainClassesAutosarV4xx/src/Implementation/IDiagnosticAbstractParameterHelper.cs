/*
 * Lazily builds the cached descriptor for IDiagnosticAbstractParameter. Unlike the interface
 * helpers, it realizes only itself and the base object descriptor. Its content lies in three
 * property descriptors: a bit offset, a list of data elements and a parameter size. Each property
 * is created with AddNew on PropertyDescriptors and then configured in its own brace block, which
 * lets every block reuse the local name propertyDescriptor. The first getter call does all this
 * work, and later calls return the stored instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public  class IDiagnosticAbstractParameterHelper
  {   
    /// <summary>
    /// Holds the built descriptor; stays null only until the first read of TypeDescriptor.
    /// </summary>
    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the TypeDescriptor instance for IDiagnosticAbstractParameter.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAbstractParameter));
          _typeDescriptor.XsdName = @"IDiagnosticAbstractParameter"; 
          _typeDescriptor.QualifiedName = @"DiagnosticAbstractParameter"; 
          _typeDescriptor.Description = @"This meta-class represents an abstract base class for modeling a diagnostic parameter.";
          _typeDescriptor.IsInterface = true; 
          _typeDescriptor.LifeCycleStatus = "valid";

          // The field is already assigned, so this getter call returns it immediately, and the
          // descriptor names itself first.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); 
          {
            // AddNew hands back a descriptor already placed in the list, so the settings below
            // change that listed entry in place.
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "BitOffset";
            propertyDescriptor.XsdName = "BIT-OFFSET";
            propertyDescriptor.QualifiedName = "DiagnosticAbstractParameter.bitOffset";
            propertyDescriptor.Description = @"This represents the bitOffset of the DiagnosticParameter. The value of the bitOffset shall always be interpreted as relative to the start of the enclosing DiagnosticDataIdentifier, DiagnosticParameterIdentifier, or DiagnosticRoutineSubfunction. [LifeCycleStatus = CANDIDATE!!!]";
            propertyDescriptor.LowerMultiplicity = 0; 
            propertyDescriptor.UpperMultiplicity = 1; 
            // Of the three properties, only the bit offset is marked as contributing to identity.
            // Its status is candidate, matching the tag at the end of its description.
            propertyDescriptor.IsIdentityContributor = true;
            propertyDescriptor.LifeCycleStatus = "candidate";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "DataElements";
            propertyDescriptor.XsdName = "DATA-ELEMENTS";
            propertyDescriptor.QualifiedName = "DiagnosticAbstractParameter.dataElement";
            propertyDescriptor.Description = @"This represents the related dataElement of the DiagnosticParameter The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
            // Ties the list to IDiagnosticDataElementHelper, so building this descriptor also
            // builds that one.
            propertyDescriptor.TypeDescriptors.Add(IDiagnosticDataElementHelper.TypeDescriptor); 
            propertyDescriptor.LowerMultiplicity = 0; 
            // A lower bound of 0 and an upper bound of int.MaxValue let the list hold any number
            // of data elements, including none. This matches the change to * that the description
            // mentions.
            propertyDescriptor.UpperMultiplicity = int.MaxValue; 
            propertyDescriptor.IsSplitable = true; 
            // The split key joins two comma-separated paths: the data element's short name and its
            // variation point's short label.
            propertyDescriptor.Splitkey = "dataElement.shortName, dataElement.variationPoint.shortLabel"; 
            propertyDescriptor.LatestBindingTime = @"postBuild";
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "ParameterSize";
            propertyDescriptor.XsdName = "PARAMETER-SIZE";
            propertyDescriptor.QualifiedName = "DiagnosticAbstractParameter.parameterSize";
            // Neither ParameterSize nor BitOffset gets a TypeDescriptors entry, unlike
            // DataElements. The description gives the size in bits, in multiples of 8; for
            // example, 16 for a two-byte parameter.
            propertyDescriptor.Description = @"This attribute allows for the specification of the parameter size. This information is relevant if there is a gap between one diagnostic parameter and the following diagnostic parameter (or the tail of the telegram). The unit is bit and the values shall be multiples of 8. [LifeCycleStatus = CANDIDATE!!!]";
            propertyDescriptor.LowerMultiplicity = 0; 
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "candidate";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}
