/*
 * Lazily builds and caches the descriptor for the IInstantiationDataDefProps interface, and
 * returns the same object on each later read. It realizes itself, the AUTOSAR object base and the
 * variation-point interfaces. Three optional single-valued properties follow: a parameter instance
 * reference, a set of data definition properties, and a variable instance reference. Each takes
 * its type from another helper's cached descriptor. The data definition property is the only
 * property in these helpers marked splitable and given a split key.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using DomainClasses.Autosar.Foundation.Implementation;

  public class IInstantiationDataDefPropsHelper
  {
    /// <summary>
    /// Null until the property is first read. After that it holds the single shared descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before any helper is read, so the self-reference does not
          // rebuild the descriptor.
          _typeDescriptor = new TypeDescriptor(typeof(IInstantiationDataDefProps));
          _typeDescriptor.XsdName = "IInstantiationDataDefProps";
          _typeDescriptor.QualifiedName = "InstantiationDataDefProps";
          // This long model description is stored as a single string. The line breaks and wording
          // from the model text are not processed here.
          _typeDescriptor.Description = "This is a general class allowing to apply additional SwDataDefProps to particular instantiations of a DataPrototype. Typically the accessibility and further information like alias names for a particular data is modeled on the level of DataPrototypes (especially VariableDataPrototypes, ParameterDataPrototypes). But due to the recursive structure of the meta-model concerning data types (a composite (data) type consists out of data prototypes) a part of the MCD information is described in the data type (in case of ApplicationCompositeDataType). This is a strong restriction in the reuse of data typed because the data type should be re-used for different VariableDataPrototypes and ParameterDataPrototypes to guarantee type compatibility on C-implementation level (e.g. data of a Port is stored in PIM or a ParameterDataPrototype used as ROM Block and shall be typed by the same data type as NVRAM Block). This class overcomes such a restriction if applied properly.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor is its own first realized interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          {
            // The properties are added in alphabetical order of name: parameter, definition
            // properties, then variable.
            var m = _typeDescriptor.PropertyDescriptors.AddNew();
            m.Name = @"ParameterInstance";
            m.XsdName = @"PARAMETER-INSTANCE";
            m.QualifiedName = @"InstantiationDataDefProps.parameterInstance";
            m.Description = @"This reference identifies the particular DataPrototype (defined in the context of a composite ParameterDataPrototype) on which the swDataDefProps shall be applied.";
            // The parameter instance is typed by the parameter-reference helper, not by an
            // object-reference helper as in the instance-ref files.
            m.TypeDescriptors.Add(IAutosarParameterRefHelper.TypeDescriptor);
            m.LowerMultiplicity = 0;
            m.UpperMultiplicity = 1;
            m.LifeCycleStatus = "valid";
          }
          {
            var m = _typeDescriptor.PropertyDescriptors.AddNew();
            m.Name = @"SwDataDefProps";
            m.XsdName = @"SW-DATA-DEF-PROPS";
            m.QualifiedName = @"InstantiationDataDefProps.swDataDefProps";
            m.Description = @"These are the particular data definition properties which shall be applied";
            // This property embeds a full data definition properties descriptor rather than a
            // reference to one.
            m.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
            m.LowerMultiplicity = 0;
            m.UpperMultiplicity = 1;
            // The splitable flag and the key "swDataDefProps" are set only on this property. The
            // two parameter-reference and variable-reference properties leave them unset.
            m.IsSplitable = true;
            m.Splitkey = "swDataDefProps";
            m.LifeCycleStatus = "valid";
          }
          {
            var m = _typeDescriptor.PropertyDescriptors.AddNew();
            // This mirrors the parameter instance, but is typed by the variable-reference helper.
            m.Name = @"VariableInstance";
            m.XsdName = @"VARIABLE-INSTANCE";
            m.QualifiedName = @"InstantiationDataDefProps.variableInstance";
            m.Description = @"This reference identifies the particular DataPrototype (defined in the context of a composite VariableDataPrototype) on which the swDataDefProps shall be applied.";
            m.TypeDescriptors.Add(IAutosarVariableRefHelper.TypeDescriptor);
            m.LowerMultiplicity = 0;
            // All three properties have the same 0..1 multiplicity, so an instance may carry none
            // of them.
            m.UpperMultiplicity = 1;
            m.LifeCycleStatus = "valid";
          }
        }
        // On every call after the first, the cached descriptor is returned unchanged.
        return _typeDescriptor;
      }
    }

  }
}
