using System;
using System.Xml;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Reference to a trigger instance within a prototype an atomic SWC type.
   /// </summary>
   public class PTriggerInAtomicSwcTypeInstanceRef : AutosarObject, ITriggerInAtomicSwcInstanceRef, IPTriggerInAtomicSwcTypeInstanceRef, IXmlFormat
   {
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Both references are created lazily on first read and are never replaced, so their getters
      /// never return null.
      /// </summary>
      private IAbstractProvidedPortPrototypeObjectRef _contextPPortRef;
      private ITriggerObjectRef _targetTriggerRef;

      public PTriggerInAtomicSwcTypeInstanceRef() : base()
      {
      }

      public PTriggerInAtomicSwcTypeInstanceRef(IAutosarObjectBase parent) : base(parent)
      {
      }
      /// <summary>
      /// A reference to the SWC type which must be closer specified given the used provided port.
      /// </summary>
      public IAbstractProvidedPortPrototypeObjectRef ContextPPortRef
      {
         get
         {
            if (_contextPPortRef == null)
            {
               // Reading the property creates and attaches an empty reference, so even a read-only
               // query makes the object hold one.
               _contextPPortRef = new AbstractProvidedPortPrototypeObjectRef(this);
            }
            return _contextPPortRef;
         }
      }

      /// <summary>
      /// A reference to the specific trigger instance.
      /// </summary>
      public ITriggerObjectRef TargetTriggerRef
      {
         get
         {
            if (_targetTriggerRef == null)
            {
               _targetTriggerRef = new TriggerObjectRef(this);
            }
            return _targetTriggerRef;
         }
      }

      #region Implementation of IAutosarObjectBase

      /// <summary>
      ///  This operation performs a depth first visit of the object and its sub-elements
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // These null checks are always true because the getter creates the reference, so both
            // references are always visited.
            if (ContextPPortRef != null)
            {
               ((IAutosarObjectBase)ContextPPortRef).AcceptVisitor(visitor, "ContextPPortRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (TargetTriggerRef != null)
            {
               ((IAutosarObjectBase)TargetTriggerRef).AcceptVisitor(visitor, "TargetTriggerRef");
            }
         }
         visitor.CurrentLevel--;
      }
      #endregion

      #region Interface implementation
      /// <summary>
      /// Type descriptor for this DomainClass
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof (PTriggerInAtomicSwcTypeInstanceRef));
               _typeDescriptor.XsdName = "P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF";
               _typeDescriptor.QualifiedName = "PTriggerInAtomicSwcTypeInstanceRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPTriggerInAtomicSwcTypeInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITriggerInAtomicSwcInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IPTriggerInAtomicSwcTypeInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextPPortRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IPTriggerInAtomicSwcTypeInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetTriggerRef"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns type descriptor for this DomainClass
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary> 
      /// get the property value for the given property. 
      /// </summary> 
      /// <param name="propertyName">Name of the property</param>
      /// <param name="found">true if property was found</param>
      /// <returns>Value of the property</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         var value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
         // These names are tried only after the base reports not found, so a base property with
         // the same name would take precedence.
         if (propertyName == "ContextPPortRef")
         {
            found = true;
            return ContextPPortRef;
         }
         if (propertyName == "TargetTriggerRef")
         {
            found = true;
            return TargetTriggerRef;
         }
         found = false;
         return null;
      }
      
      /// <summary> 
      /// set the property value for the given property. 
      /// </summary> 
      /// <param name="propertyName">Name of the property</param>
      /// <param name="value">new Value of the property</param>
      /// <returns>true if property could be set</returns> 
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         // The reference objects cannot be replaced; callers change them through their TargetPath
         // instead, so a set attempt throws rather than returning false.
         if (propertyName == "ContextPPortRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'PTriggerInAtomicSwcTypeInstanceRef.ContextPPortRef' is readonly.");
         }
         if (propertyName == "TargetTriggerRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'PTriggerInAtomicSwcTypeInstanceRef.TargetTriggerRef' is readonly.");
         }
         return false;
      }
      #endregion


      /// <summary>
      ///  serializes the elements of the current object as xml
      /// </summary>
      /// <param name="xmlWriter">xmlWriter object</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // A reference with an empty or null TargetPath is left out of the XML entirely, which
         // keeps a lazily created, unused reference out of the output.
         if (
               ContextPPortRef != null
               && !string.IsNullOrEmpty(ContextPPortRef.TargetPath)
            )
         {
            xmlWriter.WriteStartElement("CONTEXT-P-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)ContextPPortRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (
               TargetTriggerRef != null
               && !string.IsNullOrEmpty(TargetTriggerRef.TargetPath)
            )
         {
            xmlWriter.WriteStartElement("TARGET-TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)TargetTriggerRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      ///  reads the elements of the current object from xml
      /// </summary>
      /// <param name="xmlReader">xmlReader object</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // The elements are expected in schema order, context first and then target; if they
         // arrive the other way round, the context element is not read here.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-P-PORT-REF")
         {
            ((IXmlFormat)ContextPPortRef).ReadFromXml(xmlReader);
            // Advances past the node where the reference's own read stopped, so the next check
            // sees the following element.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-TRIGGER-REF")
         {
            ((IXmlFormat)TargetTriggerRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
   }
}
