/*
 * Lazily builds the descriptor for ICpSoftwareClusterServiceResourceObjectRef, a reference object
 * whose single Dest property targets a CpSoftwareClusterServiceResource. It is built on the first
 * read of TypeDescriptor and cached for later reads.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



 namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Interface for object reference. Valid target types are:     CpSoftwareClusterServiceResource
  /// </summary>
  public class ICpSoftwareClusterServiceResourceObjectRefHelper
  {


    #region TypeDescriptor

    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // This method is used as Getter.
        // We use lazy initialization!
        if (null == _typeDescriptor)
        {
          // Stored before the realized-interface list is filled, because the next self-add reads
          // this getter again and must find the field already set.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICpSoftwareClusterServiceResourceObjectRef));
          _typeDescriptor.XsdName = @"ICpSoftwareClusterServiceResourceObjectRef";
          _typeDescriptor.QualifiedName = @"CpSoftwareClusterServiceResourceRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     CpSoftwareClusterServiceResource";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";


          // Besides itself, the reference realizes the object-reference, plain reference and base
          // object descriptors: four entries in all.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterServiceResourceObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          IPropertyDescriptor propertyDescriptor;
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = @"Dest";
          propertyDescriptor.XsdName = @"DEST";
          propertyDescriptor.Description = @"Attribute DEST.";
          // Reading this getter first also builds the ServiceResource descriptor through this
          // line. The ServiceResource getter shown above does not read this one directly, so the
          // two do not call back into each other.
          propertyDescriptor.TypeDescriptors.Add(ICpSoftwareClusterServiceResourceHelper.TypeDescriptor);
          // Lower and upper multiplicity 1 make Dest required and single: a reference names
          // exactly one target.
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = @"valid";


        }
        return _typeDescriptor;
      }
    }

    #endregion TypeDescriptor

  }

	
}
