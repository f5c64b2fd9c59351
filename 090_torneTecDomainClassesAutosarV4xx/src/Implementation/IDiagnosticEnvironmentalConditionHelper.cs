/*
 * Builds and caches a descriptor for the IDiagnosticEnvironmentalCondition interface on first
 * read. It records a realized-interface chain of eleven entries, starting with itself and running
 * through the packageable, identifiable and referrable interfaces. It then adds two properties: an
 * optional single formula and an unbounded list of mode elements. The getters of all these other
 * helpers run during the build, and the result is cached in one static field.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.ComponentModel;
  using System.Xml.Serialization;
  using System.Diagnostics.CodeAnalysis;
  using Reflection = System.Reflection;

  public class IDiagnosticEnvironmentalConditionHelper
  {
  
    /// <summary>
    /// Null until first read; then it holds the descriptor that every caller shares.
    /// </summary>
    static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The build runs only while the field is null, so each later read returns the same cached
        // object.
        if (_typeDescriptor == null)
        {
          // Assigning the field before reading any other helper lets helpers that refer back to
          // this type, such as the ObjectRef helper's Dest property, receive this object without a
          // second build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnvironmentalCondition));
          _typeDescriptor.XsdName = @"IDiagnosticEnvironmentalCondition";
          _typeDescriptor.QualifiedName = @"DiagnosticEnvironmentalCondition";
          _typeDescriptor.Description = @"The meta-class DiagnosticEnvironmentalCondition formalizes the idea of a condition which is evaluated during runtime of the ECU by looking at ""environmental"" states (e.g. one such condition is that the vehicle is not driving, i.e. vehicle speed == 0).";
	  _typeDescriptor.IsInterface = true;
	  _typeDescriptor.LifeCycleStatus = "valid";

          // The getter returns the freshly assigned field, so the descriptor lists itself first
          // and then ten further interfaces in the order added.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew(); 
            _propertyDescriptor.Name = @"Formula";
            _propertyDescriptor.XsdName = @"FORMULA";
            _propertyDescriptor.QualifiedName = @"DiagnosticEnvironmentalCondition.formula";
            _propertyDescriptor.Description = @"This attribute represents the formula part of the DiagnosticEnvironmentalCondition.";
            // The formula accepts a single type and is optional, with at most one value.
            _propertyDescriptor.TypeDescriptors.Add(IDiagnosticEnvConditionFormulaHelper.TypeDescriptor);
	    _propertyDescriptor.LowerMultiplicity = 0;
	    _propertyDescriptor.UpperMultiplicity = 1;
	    _propertyDescriptor.LifeCycleStatus = "valid";
          }

          {
            // Unlike the other properties shown here, this one is a collection.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew(); 
            _propertyDescriptor.Name = @"ModeElements";
            _propertyDescriptor.XsdName = @"MODE-ELEMENTS";
            _propertyDescriptor.QualifiedName = @"DiagnosticEnvironmentalCondition.modeElement";
            _propertyDescriptor.Description = @"This aggregation contains a representation of ModeDeclarations in the context of a DiagnosticEnvironmentalCondition.";
            // Two element kinds are accepted, BSW and SWC mode elements. These are the same two
            // kinds that the ModeElement choice interface describes.
            _propertyDescriptor.TypeDescriptors.Add(IDiagnosticEnvBswModeElementHelper.TypeDescriptor);
            _propertyDescriptor.TypeDescriptors.Add(IDiagnosticEnvSwcModeElementHelper.TypeDescriptor);
	    _propertyDescriptor.LowerMultiplicity = 0;
	    // int.MaxValue acts as "no upper limit": zero or any number of mode elements may be
	    // present.
	    _propertyDescriptor.UpperMultiplicity = int.MaxValue;
	    _propertyDescriptor.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }   
    }
  }
}
