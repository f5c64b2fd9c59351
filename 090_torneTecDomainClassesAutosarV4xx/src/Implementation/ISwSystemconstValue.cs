/*
 * Lazily builds and caches the descriptor for ISwSystemconstValue. The descriptor pairs a required
 * reference to a system constant with a required numerical value, plus a list of zero or more
 * annotations. It realizes only itself and the IAutosarObject descriptor. Building it pulls in the
 * ISwSystemconstObjectRef, INumericalValueVariationPoint and IAnnotation descriptors through their
 * helpers' getters. The ISwSystemconstantValueSet helper reads this getter for its list entries.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Type descriptor for interface ISwSystemconstValue.
  /// </summary>
  public class ISwSystemconstValueHelper
  {
    /// <summary>
    /// Cache for the descriptor; null until TypeDescriptor is first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of interface ISwSystemconstValue.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Set before the helper reads below, so the self-entry resolves to this object.
          _typeDescriptor = new TypeDescriptor(typeof(ISwSystemconstValue));
          _typeDescriptor.XsdName = "ISwSystemconstValue";
          _typeDescriptor.QualifiedName = "SwSystemconstValue";
          _typeDescriptor.Description = "This meta-class assigns a particular value to a system constant.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwSystemconstValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor property;
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "SwSystemconstRef";
          property.XsdName = "SW-SYSTEMCONST-REF";
          property.QualifiedName = "SwSystemconstValue.swSystemconst";
          property.Description = "This is the system constant to which the value applies.";
          // The property holds a reference described by ISwSystemconstObjectRef, not the constant
          // itself.
          property.TypeDescriptors.Add(ISwSystemconstObjectRefHelper.TypeDescriptor);
          // Exactly one reference is required.
          property.LowerMultiplicity = 1;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = "valid";
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "Value";
          property.XsdName = "VALUE";
          property.QualifiedName = "SwSystemconstValue.value";
          property.Description = "This is the particular value of a system constant. It is specified as Numerical. Further restrictions may apply by the definition of the system constant. The value attribute defines the internal value of the SwSystemconst as it is processed in the Formula Language.";
          property.TypeDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor);
          property.LowerMultiplicity = 1;
          property.UpperMultiplicity = 1;
          // Records preCompileTime as the latest binding time for Value. It is the only property
          // in this descriptor that sets one.
          property.LatestBindingTime = "preCompileTime";
          property.LifeCycleStatus = "valid";
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "Annotations";
          property.XsdName = "ANNOTATIONS";
          property.QualifiedName = "SwSystemconstValue.annotation";
          property.Description = "This provides the ability to add information why the value is set like it is.";
          property.TypeDescriptors.Add(IAnnotationHelper.TypeDescriptor);
          property.LowerMultiplicity = 0;
          // With lower 0 and upper int.MaxValue, the Annotations list may be empty or hold any
          // number of entries.
          property.UpperMultiplicity = int.MaxValue;
          property.LifeCycleStatus = "valid";
        }

        return _typeDescriptor;
      }
    }
  }
}
