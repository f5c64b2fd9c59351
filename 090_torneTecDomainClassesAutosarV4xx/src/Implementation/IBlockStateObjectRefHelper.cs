/*
 * Builds a static metadata descriptor for the IBlockStateObjectRef interface on first read and
 * caches it for later reads. The descriptor records its schema and qualified names and the
 * interfaces it realizes. It also declares one required DEST property, whose target type comes
 * from IBlockStateHelper's own descriptor.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Runtime.Versioning;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation class for <see cref="IBlockStateObjectRef"/>.
  /// </summary>
  public class IBlockStateObjectRefHelper
  {
     /// <summary>
     /// Cached descriptor: null until TypeDescriptor is first read, then the same instance is
     /// returned on every later read.
     /// </summary>
     private static ITypeDescriptor _typeDescriptor;
  
     public static ITypeDescriptor TypeDescriptor {
        get{
           if (_typeDescriptor == null) {
              _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBlockStateObjectRef));
              _typeDescriptor.XsdName="IBlockStateObjectRef";
              _typeDescriptor.QualifiedName="BlockStateRef";
              _typeDescriptor.Description="Interface for object reference. Valid target types are:     BlockState";
              _typeDescriptor.IsInterface=true;
              _typeDescriptor.LifeCycleStatus="valid";

              
              // The field is already assigned above, so this self-read returns the half-built
              // instance instead of recursing, and the descriptor lists itself among its realized
              // interfaces.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlockStateObjectRefHelper.TypeDescriptor);
              
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
              IPropertyDescriptor prop = null;
              prop = _typeDescriptor.PropertyDescriptors.AddNew();
              prop.Name="Dest";
              prop.XsdName="DEST";
              prop.Description="Attribute DEST.";
              prop.TypeDescriptors.Add(IBlockStateHelper.TypeDescriptor);
              // Lower and upper bounds of 1 mean exactly one DEST value.
              prop.LowerMultiplicity = 1;
              prop.UpperMultiplicity = 1;
              prop.LifeCycleStatus = "valid";

           }
           return _typeDescriptor;
        }
     }
  }
}
