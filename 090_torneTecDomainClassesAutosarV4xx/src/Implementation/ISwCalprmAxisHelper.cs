// torneTec.DomainClasses.Autosar.V4xx.ISwCalprmAxisHelper.cs

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region ISwCalprmAxisHelper

  /// <summary>
  /// Provides access to mata-data (see <see cref="TypeDescriptor"/> property) of interface ISwCalprmAxis.
  /// </summary>
  /// <remarks>
  /// <para>This class is for internal use only.</para>
  /// </remarks>
  public class ISwCalprmAxisHelper
  {		
    #region TypeDescriptor
		
    /// <summary>
    /// Cache for the one descriptor of ISwCalprmAxis. It stays null until TypeDescriptor is first
    /// read and is not reset anywhere in this class, so every later reader gets the same instance.
    /// </summary>
    private static Foundation.ITypeDescriptor _typeDescriptor = null;
    /// <summary>
    /// Gets the type descriptor representing the meta-data for the interface ISwCalprmAxis.
    /// </summary>
    /// <remarks>
    /// <para>This property is for internal use only.</para>
    /// </remarks>
    public static Foundation.ITypeDescriptor TypeDescriptor
    {
      // The descriptor is built on the first read. Helpers referenced below build their own
      // descriptors in that same call if they have none yet.
      get 
      {
        // Only the first read fills the descriptor. Later reads skip this block and return the
        // cached object with all six property descriptors already attached.
        if (_typeDescriptor == null)
        {
          // this type descriptor has to be available before initialization to support relations within XML elements
          // => no recursion issues
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwCalprmAxis));
          _typeDescriptor.XsdName = "ISwCalprmAxis";
          _typeDescriptor.QualifiedName = "SwCalprmAxis";
          _typeDescriptor.Description = "This element specifies an individual input parameter axis (abscissa).";
          // Marks the descriptor as describing an interface rather than a concrete class.
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // base interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // This read builds the foundation object descriptor if it does not exist yet. It is the
          // only base besides the descriptor itself, so no identifiable or referrable bases apply
          // here.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // property descriptor
          Foundation.IPropertyDescriptor typeDescriptorPropertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          // Name is the member name used in code, XsdName is the upper-case hyphenated XML
          // element, and QualifiedName has the form Class.attribute. The first five properties all
          // follow this pattern.
          typeDescriptorPropertyDescriptor0.Name = "SwAxisIndex";
          typeDescriptorPropertyDescriptor0.XsdName = "SW-AXIS-INDEX";
          typeDescriptorPropertyDescriptor0.QualifiedName = "SwCalprmAxis.swAxisIndex";
          typeDescriptorPropertyDescriptor0.Description = "This attribute specifies which axis is specified by the containing SwCalprmAxis. For example in a curve this is usually \"1\". In a map this is \"1\" or \"2\".";
          // A lower bound of 0 and an upper bound of 1 make the property optional with at most one
          // value. All six properties of this interface use these bounds.
          typeDescriptorPropertyDescriptor0.LowerMultiplicity = 0;
          typeDescriptorPropertyDescriptor0.UpperMultiplicity = 1;
          typeDescriptorPropertyDescriptor0.LifeCycleStatus = "valid";
          // property descriptor
          Foundation.IPropertyDescriptor typeDescriptorPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          // Category, like the index above, gets no type descriptor, so it names no target type.
          typeDescriptorPropertyDescriptor1.Name = "Category";
          typeDescriptorPropertyDescriptor1.XsdName = "CATEGORY";
          typeDescriptorPropertyDescriptor1.QualifiedName = "SwCalprmAxis.category";
          typeDescriptorPropertyDescriptor1.Description = "This property specifies the category of a particular axis.";
          typeDescriptorPropertyDescriptor1.LowerMultiplicity = 0;
          typeDescriptorPropertyDescriptor1.UpperMultiplicity = 1;
          typeDescriptorPropertyDescriptor1.LifeCycleStatus = "valid";
          // property descriptor
          Foundation.IPropertyDescriptor typeDescriptorPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
          typeDescriptorPropertyDescriptor2.Name = "SwCalibrationAccess";
          typeDescriptorPropertyDescriptor2.XsdName = "SW-CALIBRATION-ACCESS";
          typeDescriptorPropertyDescriptor2.QualifiedName = "SwCalprmAxis.swCalibrationAccess";
          typeDescriptorPropertyDescriptor2.Description = "Describes the applicability of parameters and variables.";
          typeDescriptorPropertyDescriptor2.LowerMultiplicity = 0;
          typeDescriptorPropertyDescriptor2.UpperMultiplicity = 1;
          typeDescriptorPropertyDescriptor2.LifeCycleStatus = "valid";
          // property descriptor
          Foundation.IPropertyDescriptor typeDescriptorPropertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
          typeDescriptorPropertyDescriptor3.Name = "DisplayFormat";
          typeDescriptorPropertyDescriptor3.XsdName = "DISPLAY-FORMAT";
          typeDescriptorPropertyDescriptor3.QualifiedName = "SwCalprmAxis.displayFormat";
          typeDescriptorPropertyDescriptor3.Description = "This property specifies how the axis values shall be displayed e.g. in documents or in measurement and calibration tools.";
          typeDescriptorPropertyDescriptor3.LowerMultiplicity = 0;
          typeDescriptorPropertyDescriptor3.UpperMultiplicity = 1;
          typeDescriptorPropertyDescriptor3.LifeCycleStatus = "valid";
          // property descriptor
          Foundation.IPropertyDescriptor typeDescriptorPropertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
          // Unlike the plain-valued properties, this one is typed by a reference descriptor rather
          // than by ISwBaseType itself. The reference descriptor's Dest property names SwBaseType
          // as the target.
          typeDescriptorPropertyDescriptor4.Name = "BaseTypeRef";
          typeDescriptorPropertyDescriptor4.XsdName = "BASE-TYPE-REF";
          typeDescriptorPropertyDescriptor4.QualifiedName = "SwCalprmAxis.baseType";
          typeDescriptorPropertyDescriptor4.Description = "The SwBaseType to be used for the axis. Note that this is not applicable for ApplicationDataTypes. The value shall be ignored. [LifeCycleStatus = REMOVED!!!]";
          typeDescriptorPropertyDescriptor4.TypeDescriptors.Add(ISwBaseTypeObjectRefHelper.TypeDescriptor);
          typeDescriptorPropertyDescriptor4.LowerMultiplicity = 0;
          typeDescriptorPropertyDescriptor4.UpperMultiplicity = 1;
          // Marked "removed" instead of "valid", matching the note in its description. It is still
          // added to PropertyDescriptors, so it remains part of this descriptor.
          typeDescriptorPropertyDescriptor4.LifeCycleStatus = "removed";
          // property descriptor
          Foundation.IPropertyDescriptor typeDescriptorPropertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
          // This is the only property here with no QualifiedName, and its XsdName equals its Name.
          typeDescriptorPropertyDescriptor5.Name = "ChoiceItem";
          typeDescriptorPropertyDescriptor5.XsdName = "ChoiceItem";
          typeDescriptorPropertyDescriptor5.Description = "Direct choice property. Valid element types are:     SwAxisGrouped     SwAxisIndividual";
          // Two type descriptors are added, so this single optional slot may hold either of the
          // two element kinds listed in the description.
          typeDescriptorPropertyDescriptor5.TypeDescriptors.Add(ISwAxisGroupedHelper.TypeDescriptor);
          typeDescriptorPropertyDescriptor5.TypeDescriptors.Add(ISwAxisIndividualHelper.TypeDescriptor);
          typeDescriptorPropertyDescriptor5.LowerMultiplicity = 0;
          typeDescriptorPropertyDescriptor5.UpperMultiplicity = 1;
          typeDescriptorPropertyDescriptor5.LifeCycleStatus = "valid";
        }
        // The result is the same whether it was just built or taken from the cache.
        return _typeDescriptor;
      }
    }		
    #endregion

  }
  #endregion

}
