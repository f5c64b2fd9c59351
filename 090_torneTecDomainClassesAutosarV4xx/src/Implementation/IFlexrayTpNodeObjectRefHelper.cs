/*
 * Builds the shared descriptor for the reference interface that points at a FlexrayTpNode on first
 * request. It realizes itself plus the object-reference, ref and base object interfaces. It has
 * one property, Dest, whose target type is the node descriptor from IFlexrayTpNodeHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using Foundation;
  using Foundation.Implementation;

  /// <summary>
  /// Helper class providing static methods for interface 'IFlexrayTpNodeObjectRef'.
  /// </summary>
  public class IFlexrayTpNodeObjectRefHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor of interface 'IFlexrayTpNodeObjectRef'.
    /// </summary>
    /// <value>
    /// The type descriptor of interface 'IFlexrayTpNodeObjectRef'.
    /// </value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IFlexrayTpNodeObjectRef));
          _typeDescriptor.XsdName = "IFlexrayTpNodeObjectRef";
          _typeDescriptor.QualifiedName = "FlexrayTpNodeRef";
          // The two literals are joined with +, so in the stored text the target name follows the
          // colon after five spaces.
          _typeDescriptor.Description = "Interface for object reference. Valid target types are: " +
    "    FlexrayTpNode";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          var tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // Dest gets no QualifiedName, unlike the element properties. Its bounds of 1 and 1 make
          // it mandatory, with exactly one target per reference.
          tempPropertyDescriptor.Name = "Dest";
          tempPropertyDescriptor.XsdName = "DEST";
          tempPropertyDescriptor.Description = "Attribute DEST.";
          // Reading the node helper here builds the node descriptor if it has not been built yet.
          tempPropertyDescriptor.TypeDescriptors.Add(IFlexrayTpNodeHelper.TypeDescriptor);
          tempPropertyDescriptor.LowerMultiplicity = 1;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

        }
        return _typeDescriptor;
      }
    }
    }
}
