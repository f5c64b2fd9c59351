/*
 * Lazily builds and caches the descriptor for the port prototype interface. It records the XML and
 * qualified names, ten realized interface descriptors, and nine property descriptors for the
 * annotation collections and props a port can carry. Each property block sets a name, XML element,
 * qualified name, description, allowed element type descriptors, bounds and life-cycle status. The
 * first read also reads every helper named in this getter, so one first access can build a chain
 * of descriptors that are not yet cached.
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
  /// A helper class bound to interface IPortPrototype.
  /// </summary>
  public class IPortPrototypeHelper
  {
    /// <summary>
    /// Stays null until the first read of TypeDescriptor and is then reused for every later read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// The type descriptor of interface IPortPrototype.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read runs the build; later reads go straight to the return.
        if (_typeDescriptor == null)
        {
          // The field is assigned before it is populated. Because of this, the self-read below,
          // and any helper that refers back here, receive the instance under construction rather
          // than recursing into a new build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IPortPrototype));
          _typeDescriptor.XsdName = "IPortPrototype";
          _typeDescriptor.QualifiedName = "PortPrototype";
          _typeDescriptor.Description = "Base class for the ports of an AUTOSAR software component. The aggregation of PortPrototypes is subject to variability with the purpose to support the conditional existence of ports.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The list starts with this descriptor itself; because the field is already set, this
          // read returns the half-built instance instead of entering the build again.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Each remaining entry comes from another helper's cached descriptor, which that helper
          // builds on demand if it has not been read yet.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            // Property ClientServerAnnotations
            ;
            // The surrounding braces scope pd to this block, so the next block can declare pd
            // again; every setting below goes onto the descriptor returned by AddNew.
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "ClientServerAnnotations";
            pd.XsdName = "CLIENT-SERVER-ANNOTATIONS";
            pd.QualifiedName = "PortPrototype.clientServerAnnotation";
            pd.Description = "Annotation of this PortPrototype with respect to client/server communication.";
            pd.TypeDescriptors.Add(IClientServerAnnotationHelper.TypeDescriptor);
            // A lower bound of 0 with Int32.MaxValue as the upper bound declares an optional list
            // with no practical size limit, and the other annotation lists here use the same pair.
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = Int32.MaxValue;
            pd.LifeCycleStatus = "valid";
          }
          {
            // Property DelegatedPortAnnotation
            ;
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "DelegatedPortAnnotation";
            pd.XsdName = "DELEGATED-PORT-ANNOTATION";
            pd.QualifiedName = "PortPrototype.delegatedPortAnnotation";
            pd.Description = "Annotations on this delegated port.";
            pd.TypeDescriptors.Add(IDelegatedPortAnnotationHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            // An upper bound of 1 makes this an optional single value, unlike the list-valued
            // annotation properties around it.
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
          {
            // Property IoHwAbstractionServerAnnotations
            ;
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "IoHwAbstractionServerAnnotations";
            pd.XsdName = "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS";
            pd.QualifiedName = "PortPrototype.ioHwAbstractionServerAnnotation";
            pd.Description = "Annotations on this IO Hardware Abstraction port.";
            pd.TypeDescriptors.Add(IIoHwAbstractionServerAnnotationHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = Int32.MaxValue;
            pd.LifeCycleStatus = "valid";
          }
          {
            // Property ModePortAnnotations
            ;
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "ModePortAnnotations";
            pd.XsdName = "MODE-PORT-ANNOTATIONS";
            pd.QualifiedName = "PortPrototype.modePortAnnotation";
            pd.Description = "Annotations on this mode port.";
            pd.TypeDescriptors.Add(IModePortAnnotationHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = Int32.MaxValue;
            pd.LifeCycleStatus = "valid";
          }
          {
            // Property NvDataPortAnnotations
            ;
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "NvDataPortAnnotations";
            pd.XsdName = "NV-DATA-PORT-ANNOTATIONS";
            pd.QualifiedName = "PortPrototype.nvDataPortAnnotation";
            pd.Description = "Annotations on this non voilatile data port.";
            pd.TypeDescriptors.Add(INvDataPortAnnotationHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = Int32.MaxValue;
            pd.LifeCycleStatus = "valid";
          }
          {
            // Property ParameterPortAnnotations
            ;
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "ParameterPortAnnotations";
            pd.XsdName = "PARAMETER-PORT-ANNOTATIONS";
            pd.QualifiedName = "PortPrototype.parameterPortAnnotation";
            pd.Description = "Annotations on this parameter port.";
            pd.TypeDescriptors.Add(IParameterPortAnnotationHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = Int32.MaxValue;
            pd.LifeCycleStatus = "valid";
          }
          {
            // Property PortPrototypeProps
            ;
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "PortPrototypeProps";
            pd.XsdName = "PORT-PROTOTYPE-PROPS";
            pd.QualifiedName = "PortPrototype.portPrototypeProps";
            pd.Description = "This attribute allows for the definition of further qualification of the semantics of a PortPrototype.";
            // The allowed type comes from IPortPrototype_PortPrototypePropsHelper, not from the
            // IPortPrototypePropsHelper descriptor built further down this document.
            pd.TypeDescriptors.Add(IPortPrototype_PortPrototypePropsHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
          {
            // Property SenderReceiverAnnotations
            ;
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "SenderReceiverAnnotations";
            pd.XsdName = "SENDER-RECEIVER-ANNOTATIONS";
            pd.QualifiedName = "PortPrototype.senderReceiverAnnotation";
            pd.Description = "Collection of annotations of this ports sender/receiver communication.";
            // Two allowed types are registered here, so an entry in this list may match either the
            // receiver annotation descriptor or the sender annotation descriptor.
            pd.TypeDescriptors.Add(IReceiverAnnotationHelper.TypeDescriptor);
            pd.TypeDescriptors.Add(ISenderAnnotationHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = Int32.MaxValue;
            pd.LifeCycleStatus = "valid";
          }
          {
            // Property TriggerPortAnnotations
            ;
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "TriggerPortAnnotations";
            pd.XsdName = "TRIGGER-PORT-ANNOTATIONS";
            pd.QualifiedName = "PortPrototype.triggerPortAnnotation";
            pd.Description = "Annotations on this trigger port.";
            pd.TypeDescriptors.Add(ITriggerPortAnnotationHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = Int32.MaxValue;
            pd.LifeCycleStatus = "valid";
          }
        }
        // Returns the cached instance, whether it was built on this call or an earlier one.
        return _typeDescriptor;
      }
    }
  }
}
