// torneTec.DomainClasses.Autosar.V4xx.ISwBitRepresentationHelper.cs

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region ISwBitRepresentationHelper

  /// <summary>
  /// Provides access to mata-data (see <see cref="TypeDescriptor"/> property) of interface ISwBitRepresentation.
  /// </summary>
  /// <remarks>
  /// <para>This class is for internal use only.</para>
  /// </remarks>
  public class ISwBitRepresentationHelper
  {		
    #region TypeDescriptor
		
    private static Foundation.ITypeDescriptor _typeDescriptor = null;
    /// <summary>
    /// Gets the type descriptor representing the meta-data for the interface ISwBitRepresentation.
    /// </summary>
    /// <remarks>
    /// <para>This property is for internal use only.</para>
    /// </remarks>
    public static Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // Both properties below carry no TypeDescriptors, unlike reference properties, so they are
        // plain values.
        if (_typeDescriptor == null)
        {
          // this type descriptor has to be available before initialization to support relations within XML elements
          // => no recursion issues
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwBitRepresentation));
          _typeDescriptor.XsdName = "ISwBitRepresentation";
          _typeDescriptor.QualifiedName = "SwBitRepresentation";
          _typeDescriptor.Description = "Description of the structure of a bit variable: Comprises of the bitPosition in a memory object (e.g. swHostVariable, which stands parallel to swBitRepresentation) and the numberOfBits . In this way, interrelated memory areas can be described. Non-related memory areas are not supported.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // base interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // property descriptor
          Foundation.IPropertyDescriptor typeDescriptorPropertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          // BitPosition is optional (0..1); the description counts positions from zero, so the
          // first bit is position 0.
          typeDescriptorPropertyDescriptor0.Name = "BitPosition";
          typeDescriptorPropertyDescriptor0.XsdName = "BIT-POSITION";
          typeDescriptorPropertyDescriptor0.QualifiedName = "SwBitRepresentation.bitPosition";
          typeDescriptorPropertyDescriptor0.Description = "If the \"bit data object\" is hosted within another data object (e.g. if the memory can be accessed via byte as well as bit address), this attribute specifies the position of the data object. The count starts at zero (0).";
          // A lower multiplicity of 0 means an element without BIT-POSITION is still valid.
          typeDescriptorPropertyDescriptor0.LowerMultiplicity = 0;
          typeDescriptorPropertyDescriptor0.UpperMultiplicity = 1;
          typeDescriptorPropertyDescriptor0.LifeCycleStatus = "valid";
          // property descriptor
          Foundation.IPropertyDescriptor typeDescriptorPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          // NumberOfBits is also optional, and the two together describe one contiguous bit range,
          // for example position 3 with 4 bits covering bits 3 to 6.
          typeDescriptorPropertyDescriptor1.Name = "NumberOfBits";
          typeDescriptorPropertyDescriptor1.XsdName = "NUMBER-OF-BITS";
          typeDescriptorPropertyDescriptor1.QualifiedName = "SwBitRepresentation.numberOfBits";
          typeDescriptorPropertyDescriptor1.Description = "Number of bits allocated by a \"bit data object\" within its host data object.";
          typeDescriptorPropertyDescriptor1.LowerMultiplicity = 0;
          typeDescriptorPropertyDescriptor1.UpperMultiplicity = 1;
          typeDescriptorPropertyDescriptor1.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }		
    #endregion

  }
  #endregion

}
