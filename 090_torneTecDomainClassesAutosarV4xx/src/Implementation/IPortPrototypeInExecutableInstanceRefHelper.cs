/*
 * Lazily builds and caches the descriptor for an instance reference that locates a port prototype
 * within an executable through a chain of component prototype references. It realizes four
 * interface descriptors and declares three properties, each typed by the matching object-ref
 * helper's descriptor. The three properties are an optional root component reference, an ordered
 * list of context component references and an optional target port reference. None of the three
 * property blocks sets a Description.
 */
#pragma warning disable 108, 162
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A helper class bound to interface IPortPrototypeInExecutableInstanceRef.
  /// </summary>
  public class IPortPrototypeInExecutableInstanceRefHelper
  {
    /// <summary>
    /// Null until the first read and afterwards the one shared instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// The type descriptor of interface IPortPrototypeInExecutableInstanceRef.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before population, so the self-read below returns this instance instead of
          // recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IPortPrototypeInExecutableInstanceRef));
          _typeDescriptor.XsdName = "IPortPrototypeInExecutableInstanceRef";
          _typeDescriptor.QualifiedName = "PortPrototypeInExecutableInstanceRef";
          _typeDescriptor.Description = "Interface for class PortPrototypeInExecutableInstanceRef.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Self-entry first, then the three other descriptors this interface realizes, each
          // fetched from its helper.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          {
            // Property ContextRootSwComponentPrototypeRef
            ;
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "ContextRootSwComponentPrototypeRef";
            pd.XsdName = "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF";
            pd.QualifiedName = "PortPrototypeInExecutableInstanceRef.contextRootSwComponentPrototype";
            // The root context is typed by the root component prototype reference descriptor; with
            // bounds 0..1 it may be absent.
            pd.TypeDescriptors.Add(IRootSwComponentPrototypeObjectRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
          {
            // Property ContextComponentPrototypeRefs
            ;
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "ContextComponentPrototypeRefs";
            // The XML element name is singular even though the property holds a list of
            // references.
            pd.XsdName = "CONTEXT-COMPONENT-PROTOTYPE-REF";
            pd.QualifiedName = "PortPrototypeInExecutableInstanceRef.contextComponentPrototype";
            pd.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = Int32.MaxValue;
            // IsOrdered marks the sequence of context references as meaningful. It is set only on
            // this list; the other two properties hold at most one value and leave it unset.
            pd.IsOrdered = true;
            pd.LifeCycleStatus = "valid";
          }
          {
            // Property TargetPortPrototypeRef
            ;
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "TargetPortPrototypeRef";
            pd.XsdName = "TARGET-PORT-PROTOTYPE-REF";
            pd.QualifiedName = "PortPrototypeInExecutableInstanceRef.targetPortPrototype";
            // The target uses IPortPrototypeObjectRefHelper's descriptor, whose Dest accepts three
            // port prototype types.
            pd.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}
