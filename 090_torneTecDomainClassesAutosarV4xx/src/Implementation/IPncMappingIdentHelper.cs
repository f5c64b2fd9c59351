/*
 * Lazily builds and caches the type descriptor for IPncMappingIdent, an interface descriptor with
 * four realized interfaces and no property descriptors of its own. It is the target type that the
 * Dest property of IPncMappingIdentObjectRefHelper points to.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IPncMappingIdentHelper
  {
    #region Type Descriptor

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigning the field before the interface list is filled lets the self-reference below
          // return this same instance rather than re-enter the build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (IPncMappingIdent));
          _typeDescriptor.XsdName = "IPncMappingIdent";
          _typeDescriptor.QualifiedName = "PncMappingIdent";
          _typeDescriptor.Description = "This meta-class is created to add the ability to become the target of a reference to the non-Referrable PncMapping.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPncMappingIdentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }

        return _typeDescriptor;
      }
    }

    #endregion
  }
}
