 /*
  * Models an instance reference that locates a trigger inside an executable through a chain of
  * context references: one root component prototype reference, an ordered list of component
  * prototype references, an R-port prototype reference and the target trigger reference. Each
  * reference object is created on first access and owned by this object as its parent. Property
  * access by name, visitor traversal, XML writing and XML reading all handle the four references
  * in the same fixed order. That order is also the order their elements must take in the XML.
  */
 using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class TriggerInExecutableInstanceRef : AutosarObject, ITriggerInExecutableInstanceRef
   {
      /// <summary>
      /// Backing fields stay null until the matching property getter first runs. The getter then
      /// creates the reference with this object as parent and keeps it for later reads.
      /// </summary>
      private IRootSwComponentPrototypeObjectRef _contextRootSwComponentPrototypeRef;
      /// <summary>
      /// Holds the ordered context path between the root and the port. It may be empty, and then
      /// the visitor and the writer skip it.
      /// </summary>
      private ISwComponentPrototypeObjectRefCollection _contextComponentPrototypeRefs;
      private IRPortPrototypeObjectRef _contextRPortPrototypeRef;
      private ITriggerObjectRef _targetTriggerRef;

  public TriggerInExecutableInstanceRef(){}

  public TriggerInExecutableInstanceRef(IAutosarObjectBase parent): base(parent){}
      public IRootSwComponentPrototypeObjectRef ContextRootSwComponentPrototypeRef
      {
         get
         {
            if (_contextRootSwComponentPrototypeRef == null)
            {
               _contextRootSwComponentPrototypeRef = new RootSwComponentPrototypeObjectRef(this);
            }
            return _contextRootSwComponentPrototypeRef;
         }
      }
      public ISwComponentPrototypeObjectRefCollection ContextComponentPrototypeRefs
      {
         get
         {
            if (_contextComponentPrototypeRefs == null)
            {
               _contextComponentPrototypeRefs = new SwComponentPrototypeObjectRefCollection(this);
            }
            return _contextComponentPrototypeRefs;
         }
      }
      public IRPortPrototypeObjectRef ContextRPortPrototypeRef
      {
         get
         {
            if (_contextRPortPrototypeRef == null)
            {
               _contextRPortPrototypeRef = new RPortPrototypeObjectRef(this);
            }
            return _contextRPortPrototypeRef;
         }
      }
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
      /// <summary>
      /// Visits this object and then its references one level deeper. A deleted object returns at
      /// once, so neither it nor its references reach the visitor.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (this.IsDeleted == true)
         {
            return;
         }

         visitor.Visit(this, role);

         // The level is raised once for all four children and lowered again at the end, so the
         // children share one depth. For example, with CurrentLevel 0 and MaxLevel 0, the object
         // itself is visited, the level becomes 1 and no reference is visited. With MaxLevel 1,
         // every reference is visited except an empty collection.
         visitor.CurrentLevel++;

         if (visitor.CurrentLevel <= visitor.MaxLevel && ContextRootSwComponentPrototypeRef != null)
         {
            ContextRootSwComponentPrototypeRef.AcceptVisitor(visitor, "ContextRootSwComponentPrototypeRef");
         }
         // An empty collection gets no visitor call under this role.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ContextComponentPrototypeRefs.Count > 0)
         {
            ContextComponentPrototypeRefs.AcceptVisitor(visitor, "ContextComponentPrototypeRefs");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && ContextRPortPrototypeRef != null)
         {
            ContextRPortPrototypeRef.AcceptVisitor(visitor, "ContextRPortPrototypeRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && TargetTriggerRef != null)
         {
            TargetTriggerRef.AcceptVisitor(visitor, "TargetTriggerRef");
         }
         visitor.CurrentLevel--;
      }
      /// <summary>
      /// Cached descriptor shared by all instances of the class. It is built once, on the first
      /// read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// 'new' hides the base class's static descriptor, which is linked through BaseTypeDescriptor
      /// instead. Property descriptors are looked up by name in the interface helper's descriptor,
      /// so those names must match the ones used in GetPropertyValue and SetPropertyValue.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(TriggerInExecutableInstanceRef));
               _typeDescriptor.XsdName = "TRIGGER-IN-EXECUTABLE-INSTANCE-REF";
               _typeDescriptor.QualifiedName = "TriggerInExecutableInstanceRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITriggerInExecutableInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ITriggerInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRootSwComponentPrototypeRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ITriggerInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentPrototypeRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(ITriggerInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRPortPrototypeRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ITriggerInExecutableInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetTriggerRef"]);
            }
            return _typeDescriptor;
         }
      }
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      /// <summary>
      /// Asks the base class first, so an inherited property with the same name wins. found reports
      /// whether any class handled the name, and a null result with found false means the name is
      /// unknown.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found == true)
         {
            return value;
         }
         switch (propertyName)
         {
            case "ContextRootSwComponentPrototypeRef":
               found = true;
               return ContextRootSwComponentPrototypeRef;
            case "ContextComponentPrototypeRefs":
               found = true;
               return ContextComponentPrototypeRefs;
            case "ContextRPortPrototypeRef":
               found = true;
               return ContextRPortPrototypeRef;
            case "TargetTriggerRef":
               found = true;
               return TargetTriggerRef;
            default:
               found = false;
               return null;
         }
      }
      /// <summary>
      /// Returns true when the base class or this class accepted the name, and false for unknown
      /// names. The single references are read-only here and throw, so only the collection can be
      /// replaced as a whole.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value) == true)
         {
            return true;
         }
         switch (propertyName)
         {
            case "ContextRootSwComponentPrototypeRef":
               throw new AutosarArgumentOutOfRangeException("Object reference property 'TriggerInExecutableInstanceRef.ContextRootSwComponentPrototypeRef' is readonly.");
            case "ContextComponentPrototypeRefs":
               // The collection is emptied before the items are copied, so the new value replaces
               // the old list instead of adding to it. Items are added in the order they are
               // enumerated.
               ContextComponentPrototypeRefs.Clear();
               var ContextComponentPrototypeRefsList = value as System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>;
               foreach (ISwComponentPrototypeObjectRef itemSwComponentPrototypeObjectRef in ContextComponentPrototypeRefsList)
               {
                  ContextComponentPrototypeRefs.Add(itemSwComponentPrototypeObjectRef);
               }
               return true;
            case "ContextRPortPrototypeRef":
               throw new AutosarArgumentOutOfRangeException("Object reference property 'TriggerInExecutableInstanceRef.ContextRPortPrototypeRef' is readonly.");
            case "TargetTriggerRef":
               throw new AutosarArgumentOutOfRangeException("Object reference property 'TriggerInExecutableInstanceRef.TargetTriggerRef' is readonly.");
         }
         return false;
      }
      /// <summary>
      /// Writes child elements in the same order ReadElementsFromXml expects them. A single
      /// reference is written only when its TargetPath has text, so an unset reference leaves no
      /// element. Each collection item is written without that check.
      /// </summary>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (ContextRootSwComponentPrototypeRef != null)
         {
            if (!System.String.IsNullOrEmpty(ContextRootSwComponentPrototypeRef.TargetPath))
            {
            xmlWriter.WriteStartElement("CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            ContextRootSwComponentPrototypeRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            }
         }

         if (ContextComponentPrototypeRefs.Count > 0)
         {
            foreach (ISwComponentPrototypeObjectRef itemContextComponentPrototypeRef in ContextComponentPrototypeRefs)
            {
            xmlWriter.WriteStartElement("CONTEXT-COMPONENT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            itemContextComponentPrototypeRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            }

         }

         if (ContextRPortPrototypeRef != null)
         {
            if (!System.String.IsNullOrEmpty(ContextRPortPrototypeRef.TargetPath))
            {
            xmlWriter.WriteStartElement("CONTEXT-R-PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            ContextRPortPrototypeRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            }
         }

         if (TargetTriggerRef != null)
         {
            if (!System.String.IsNullOrEmpty(TargetTriggerRef.TargetPath))
            {
            xmlWriter.WriteStartElement("TARGET-TRIGGER-REF", XmlFormatHelpers.ArNamespaceUrl);
            TargetTriggerRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            }
         }

      }
      /// <summary>
      /// Reads child elements in a fixed order: at most one root reference, any number of component
      /// references, at most one port reference, then at most one target reference. Nothing loops
      /// back, so an element that appears out of this order is not matched here.
      /// </summary>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF")
         {
            ContextRootSwComponentPrototypeRef.ReadFromXml(xmlReader);
            // After the reference has read its element, Read moves the reader on so the next check
            // tests the following node.
            xmlReader.Read();
         }

         // This is a while loop because the element may repeat. Each occurrence adds a new
         // collection entry and fills it from the XML.
         while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-PROTOTYPE-REF")
         {
            ContextComponentPrototypeRefs.AddNew().ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-R-PORT-PROTOTYPE-REF")
         {
            ContextRPortPrototypeRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TARGET-TRIGGER-REF")
         {
            TargetTriggerRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
   }
}
