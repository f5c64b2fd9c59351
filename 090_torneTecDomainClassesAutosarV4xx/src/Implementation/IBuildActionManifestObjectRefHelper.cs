/*
 * Lazily builds the cached descriptor for the reference type that points at a BuildActionManifest.
 * It has one mandatory Dest property typed by the manifest descriptor, so reading it also builds
 * the manifest's descriptor on first use.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IBuildActionManifestObjectRefHelper
  {
    #region Type-descriptor of IBuildActionManifestObjectRef

    /// <summary>
    /// Null until the first read; then the single shared instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBuildActionManifestObjectRef));
          _typeDescriptor.XsdName = @"IBuildActionManifestObjectRef";
          _typeDescriptor.QualifiedName = @"BuildActionManifestRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     BuildActionManifest";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";

          // The field is already set, so this read returns the instance being built and lists it
          // among its own realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          IPropertyDescriptor dest = _typeDescriptor.PropertyDescriptors.AddNew();
          dest.Name = @"Dest";
          dest.XsdName = @"DEST";
          dest.Description = @"Attribute DEST.";
          // Dest is typed by the manifest descriptor itself and is 1..1, so each reference has
          // exactly one target; unlike the properties in the other helpers, it is given no
          // QualifiedName.
          dest.TypeDescriptors.Add(IBuildActionManifestHelper.TypeDescriptor);
          dest.LowerMultiplicity = 1;
          dest.UpperMultiplicity = 1;
          dest.LifeCycleStatus = @"valid";
        }
        return _typeDescriptor;
      }
    }
    #endregion

  }
};
