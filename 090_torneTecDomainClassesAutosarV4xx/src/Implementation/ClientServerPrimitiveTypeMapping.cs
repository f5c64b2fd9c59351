/*
 * Models a mapping from a client-server argument to a system signal, holding one reference to each
 * and marked with life-cycle status removed in its type descriptor. Both references are created on
 * first read and owned by the mapping, so they are never swapped and the generic setter rejects
 * them. The visitor walks the mapping and then its two references one level deeper, and XML
 * reading and writing go through ARGUMENT-REF and SYSTEM-SIGNAL-REF child elements after the base
 * class handles its own.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// ClientServerPrimitiveTypeMapping
   /// </summary>
   public class ClientServerPrimitiveTypeMapping : AutosarObject, IClientServerPrimitiveTypeMapping
   {
      /// <summary>
      /// Null until ArgumentRef is first read, which creates a reference parented to this mapping;
      /// later reads return that same object.
      /// </summary>
      private IArgumentDataPrototypeObjectRef _argumentRef;
      /// <summary>
      /// Created lazily in the same way through SystemSignalRef.
      /// </summary>
      private ISystemSignalObjectRef _systemSignalRef;
      /// <summary>
      /// ArgumentRef of IClientServerPrimitiveTypeMapping
      /// </summary>
      public IArgumentDataPrototypeObjectRef ArgumentRef => _argumentRef ?? (_argumentRef = new ArgumentDataPrototypeObjectRef(this));
      /// <summary>
      /// SystemSignalRef of IClientServerPrimitiveTypeMapping
      /// </summary>
      public ISystemSignalObjectRef SystemSignalRef => _systemSignalRef ?? (_systemSignalRef = new SystemSignalObjectRef(this));
      public ClientServerPrimitiveTypeMapping()
      {
      }
      public ClientServerPrimitiveTypeMapping(IAutosarObjectBase parent) : base(parent)
      {
      }
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
            return;
         visitor.Visit(this, role);
         // Depth is raised before the children and lowered afterwards. With MaxLevel 0 and
         // CurrentLevel 0, the increment makes it 1, so both references are skipped and only the
         // mapping itself is visited.
         visitor.CurrentLevel++;
         // Reading ArgumentRef here creates the reference if it does not exist yet, so the null
         // test passes and only the depth limit decides whether it is visited.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ArgumentRef != null)
            ArgumentRef.AcceptVisitor(visitor, "ArgumentRef");
         if (visitor.CurrentLevel <= visitor.MaxLevel && SystemSignalRef != null)
            SystemSignalRef.AcceptVisitor(visitor, "SystemSignalRef");
         // Restores the depth the caller started with, so later siblings are visited at their own
         // level.
         visitor.CurrentLevel--;
      }
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Type descriptor for IClientServerPrimitiveTypeMapping.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built on first access and then shared by every instance through the static field.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(ClientServerPrimitiveTypeMapping));
               _typeDescriptor.XsdName = "CLIENT-SERVER-PRIMITIVE-TYPE-MAPPING";
               _typeDescriptor.QualifiedName = "ClientServerPrimitiveTypeMapping";
               _typeDescriptor.Description = "Mapping of an argument with a primitive datatype to a signal. [LifeCycleStatus = REMOVED!!!]";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "removed";
               // Realized interface: IClientServerPrimitiveTypeMapping
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerPrimitiveTypeMappingHelper.TypeDescriptor);
               // Realized interface: IAutosarObject
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Property: ArgumentRef
               _typeDescriptor.PropertyDescriptors.Add(IClientServerPrimitiveTypeMappingHelper.TypeDescriptor.PropertyDescriptors["ArgumentRef"]);
               // Property: SystemSignalRef
               _typeDescriptor.PropertyDescriptors.Add(IClientServerPrimitiveTypeMappingHelper.TypeDescriptor.PropertyDescriptors["SystemSignalRef"]);
            }
            return _typeDescriptor;
         }
      }
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      /// <summary>
      /// Returns the owned reference objects themselves, so callers change the mapping by editing
      /// what comes back.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // First let implemented interfaces (and their base interfaces) try to handle the property.
         object handled = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return handled;
         // Otherwise try this type.
         else if (propertyName == "ArgumentRef")
         {
            found = true;
            return ArgumentRef;
         }
         else if (propertyName == "SystemSignalRef")
         {
            found = true;
            return SystemSignalRef;
         }
         else
         {
            found = false;
            return null;
         }
      }
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // First let implemented interfaces (and their base interfaces) try to handle the property.
         if (base.SetPropertyValue(propertyName, value))
            return true;
         // Otherwise try this type.
         if (propertyName == "ArgumentRef")
         {
            // The reference object cannot be swapped; its contents are changed through the object
            // ArgumentRef returns.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerPrimitiveTypeMapping.ArgumentRef' is readonly.");
         }
         else if (propertyName == "SystemSignalRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerPrimitiveTypeMapping.SystemSignalRef' is readonly.");
         }
         else
         {
            return false;
         }
      }
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // Composite element ArgumentRef.
         if (ArgumentRef != null && !String.IsNullOrEmpty(ArgumentRef.TargetPath))
         {
            // Written only when the reference has a non-empty TargetPath, so an unset reference
            // leaves no empty element; the element uses the namespace in
            // XmlFormatHelpers.ArNamespaceUrl.
            xmlWriter.WriteStartElement("ARGUMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
            ArgumentRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Composite element SystemSignalRef.
         if (SystemSignalRef != null && !String.IsNullOrEmpty(SystemSignalRef.TargetPath))
         {
            // Same rule for the signal reference, written after the argument so the output order
            // is ARGUMENT-REF then SYSTEM-SIGNAL-REF.
            xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
            SystemSignalRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Acts only when the reader sits on an ARGUMENT-REF element; the reference object then
         // reads its own content.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENT-REF")
         {
            ArgumentRef.ReadFromXml(xmlReader);
            // Moves the reader one node further after the reference has read its element, so the
            // next check looks at the following node.
            xmlReader.Read();
         }
         // Within one call the argument reference is picked up only if it comes before the signal
         // reference, matching the write order.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-REF")
         {
            SystemSignalRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
   }
}
