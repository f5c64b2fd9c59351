/*
 * Builds the shared descriptor for the reference interface that points at a FlexrayTpPduPool on
 * first request. It realizes itself plus the object-reference, ref and base object interfaces. Its
 * single Dest property targets the pool descriptor, so the first build here also builds that one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using Foundation;
  using Foundation.Implementation;

  /// <summary>
  /// Helper class providing static methods for interface 'IFlexrayTpPduPoolObjectRef'.
  /// </summary>
  public class IFlexrayTpPduPoolObjectRefHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor of interface 'IFlexrayTpPduPoolObjectRef'.
    /// </summary>
    /// <value>
    /// The type descriptor of interface 'IFlexrayTpPduPoolObjectRef'.
    /// </value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IFlexrayTpPduPoolObjectRef));
          _typeDescriptor.XsdName = "IFlexrayTpPduPoolObjectRef";
          _typeDescriptor.QualifiedName = "FlexrayTpPduPoolRef";
          // Joined with +, so the stored text carries five spaces between the colon and the target
          // name.
          _typeDescriptor.Description = "Interface for object reference. Valid target types are: " +
    "    FlexrayTpPduPool";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          var tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          // No QualifiedName is set for Dest. The bounds of 1 and 1 require exactly one target.
          tempPropertyDescriptor.Name = "Dest";
          tempPropertyDescriptor.XsdName = "DEST";
          tempPropertyDescriptor.Description = "Attribute DEST.";
          // Reading the pool helper builds the pool descriptor at this point if nothing has asked
          // for it yet.
          tempPropertyDescriptor.TypeDescriptors.Add(IFlexrayTpPduPoolHelper.TypeDescriptor);
          tempPropertyDescriptor.LowerMultiplicity = 1;
          tempPropertyDescriptor.UpperMultiplicity = 1;
          tempPropertyDescriptor.LifeCycleStatus = "valid";

        }
        return _typeDescriptor;
      }
    }
    }
}
