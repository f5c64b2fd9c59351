/*
 * Builds and caches the metadata descriptor for the IInterpolationRoutineMappingSetObjectRef
 * interface on first access, taking its realized interfaces from the reference and object helpers.
 * Its one property, Dest, is typed by the InterpolationRoutineMappingSet descriptor, so the first
 * read here also builds that helper's descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;

  using NumberFormatInfo = global::System.Globalization.NumberFormatInfo;
  using TypeInfo = global::System.Reflection.TypeInfo;
  using Random = global::System.Random;
  using BigInteger = global::System.Numerics.BigInteger;
  using NotifyCollectionChangedAction = global::System.Collections.Specialized.NotifyCollectionChangedAction;
  using NotifyCollectionChangedEventArgs = global::System.Collections.Specialized.NotifyCollectionChangedEventArgs;



  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;




  public class IInterpolationRoutineMappingSetObjectRefHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // A null field means the descriptor is not built yet; once it is assigned, every call
        // returns the cached instance.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IInterpolationRoutineMappingSetObjectRef));
          _typeDescriptor.XsdName = "IInterpolationRoutineMappingSetObjectRef";
          _typeDescriptor.QualifiedName = "InterpolationRoutineMappingSetRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     InterpolationRoutineMappingSet";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Returns the object already stored in the field, so this self-entry does not recurse.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IInterpolationRoutineMappingSetObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name = "Dest";
          propDesc.XsdName = "DEST";
          propDesc.Description = "Attribute DEST.";
          // The only target type allowed is the InterpolationRoutineMappingSet descriptor, which
          // matches the single valid target named in the description.
          propDesc.TypeDescriptors.Add(IInterpolationRoutineMappingSetHelper.TypeDescriptor);
          // Lower and upper bounds of 1 make Dest required, with exactly one value.
          propDesc.LowerMultiplicity = 1;
          propDesc.UpperMultiplicity = 1;
          propDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
