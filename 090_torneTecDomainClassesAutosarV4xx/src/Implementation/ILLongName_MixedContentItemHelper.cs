/*
 * Lazily builds and caches the descriptor for the ILLongName_MixedContentItem interface. It
 * records the names, description and status, and lists the interface descriptors it realizes. It
 * defines no property descriptors.
 */
#region Using Directives

using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for <see cref="ILLongName_MixedContentItem"/> Interface.
  /// </summary>
  public class ILLongName_MixedContentItemHelper
  {
    # region TypeDescriptor

    /// <summary>
    /// Null until the first read of TypeDescriptor; after that it holds the shared instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the <see cref="ITypeDescriptor"/> of type interface <see cref="ILLongName_MixedContentItem"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor is null)
        {
          // Assigned before filling in so that the self-reference added below finds a non-null
          // field and returns this same object instead of recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILLongName_MixedContentItem));
          _typeDescriptor.XsdName = "ILLongName_MixedContentItem";
          _typeDescriptor.QualifiedName = "ILLongName_MixedContentItem";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     Tt     EmphasisText     SupscriptSupObject     SupscriptSubObject     IndexEntry     StringObject";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Returns the instance still under construction, which is why the field had to be set
          // first.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ILLongName_MixedContentItemHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
