 /*
  * Represents an instance reference that locates a trigger in a system through a root composition
  * reference, an ordered list of component prototype references, a port prototype reference and
  * the target trigger reference. The four references are built lazily with this object as their
  * parent and are reused afterwards. Name-based property access, visitor traversal and XML
  * serialization each handle them in that same sequence. XML reading depends on the elements
  * arriving in that sequence.
  */
 using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class TriggerInSystemInstanceRef : AutosarObject, ITriggerInSystemInstanceRef
   {
      /// <summary>
      /// Null until the first read of ContextCompositionRef, which creates and stores the
      /// reference. Later reads return the same object.
      /// </summary>
      private IRootSwCompositionPrototypeObjectRef _contextCompositionRef;
      /// <summary>
      /// Component prototypes between the root composition and the port, kept in order. Zero
      /// entries is allowed, and traversal and writing skip an empty list.
      /// </summary>
      private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
      private IPortPrototypeObjectRef _contextPortRef;
      private ITriggerObjectRef _targetTriggerRef;

  public TriggerInSystemInstanceRef(){}

  public TriggerInSystemInstanceRef(IAutosarObjectBase parent): base(parent){}
      public IRootSwCompositionPrototypeObjectRef ContextCompositionRef
      {
         get
         {
            if (_contextCompositionRef == null)
            {
               _contextCompositionRef = new RootSwCompositionPrototypeObjectRef(this);
            }
            return _contextCompositionRef;
         }
      }
      public ISwComponentPrototypeObjectRefCollection ContextComponentRefs
      {
         get
         {
            if (_contextComponentRefs == null)
            {
               _contextComponentRefs = new SwComponentPrototypeObjectRefCollection(this);
            }
            return _contextComponentRefs;
         }
      }
      public IPortPrototypeObjectRef ContextPortRef
      {
         get
         {
            if (_contextPortRef == null)
            {
               _contextPortRef = new PortPrototypeObjectRef(this);
            }
            return _contextPortRef;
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
      /// A deleted object returns before visiting anything, so its references are not traversed
      /// either.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (this.IsDeleted == true)
         {
            return;
         }

         visitor.Visit(this, role);

         // One increment covers all four children, and the matching decrement restores the
         // caller's level. With CurrentLevel 2 and MaxLevel 2, the object is visited, the level
         // becomes 3 and none of its references is visited.
         visitor.CurrentLevel++;

         if (visitor.CurrentLevel <= visitor.MaxLevel && ContextCompositionRef != null)
         {
            ContextCompositionRef.AcceptVisitor(visitor, "ContextCompositionRef");
         }
         // An empty list gets no visitor call with this role.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ContextComponentRefs.Count > 0)
         {
            ContextComponentRefs.AcceptVisitor(visitor, "ContextComponentRefs");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && ContextPortRef != null)
         {
            ContextPortRef.AcceptVisitor(visitor, "ContextPortRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && TargetTriggerRef != null)
         {
            TargetTriggerRef.AcceptVisitor(visitor, "TargetTriggerRef");
         }
         visitor.CurrentLevel--;
      }
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Built once per type on first access and shared by every instance. BaseTypeDescriptor
      /// chains to AutosarObject's descriptor. The property descriptors are fetched by the same
      /// names the switch statements below use, so those names must stay identical.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(TriggerInSystemInstanceRef));
               _typeDescriptor.XsdName = "TRIGGER-IN-SYSTEM-INSTANCE-REF";
               _typeDescriptor.QualifiedName = "TriggerInSystemInstanceRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITriggerInSystemInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ITriggerInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextCompositionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ITriggerInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(ITriggerInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextPortRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ITriggerInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetTriggerRef"]);
            }
            return _typeDescriptor;
         }
      }
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      /// <summary>
      /// Base properties are resolved first, and only unmatched names fall through to this switch.
      /// The switch sets found to true for the four references; for any other name it sets found to
      /// false and returns null.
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
            case "ContextCompositionRef":
               found = true;
               return ContextCompositionRef;
            case "ContextComponentRefs":
               found = true;
               return ContextComponentRefs;
            case "ContextPortRef":
               found = true;
               return ContextPortRef;
            case "TargetTriggerRef":
               found = true;
               return TargetTriggerRef;
            default:
               found = false;
               return null;
         }
      }
      /// <summary>
      /// Only ContextComponentRefs can be assigned by name. The three single references throw, and
      /// a name neither class knows returns false.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value) == true)
         {
            return true;
         }
         switch (propertyName)
         {
            case "ContextCompositionRef":
               throw new AutosarArgumentOutOfRangeException("Object reference property 'TriggerInSystemInstanceRef.ContextCompositionRef' is readonly.");
            case "ContextComponentRefs":
               // Clearing before the copy makes the call replace the whole list, keeping the order
               // of the given sequence.
               ContextComponentRefs.Clear();
               var ContextComponentRefsList = value as System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>;
               foreach (ISwComponentPrototypeObjectRef itemSwComponentPrototypeObjectRef in ContextComponentRefsList)
               {
                  ContextComponentRefs.Add(itemSwComponentPrototypeObjectRef);
               }
               return true;
            case "ContextPortRef":
               throw new AutosarArgumentOutOfRangeException("Object reference property 'TriggerInSystemInstanceRef.ContextPortRef' is readonly.");
            case "TargetTriggerRef":
               throw new AutosarArgumentOutOfRangeException("Object reference property 'TriggerInSystemInstanceRef.TargetTriggerRef' is readonly.");
         }
         return false;
      }
      /// <summary>
      /// Element order here mirrors ReadElementsFromXml. The composition, port and trigger
      /// references are skipped when their TargetPath is null or empty, while every collection
      /// entry is written.
      /// </summary>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (ContextCompositionRef != null)
         {
            if (!System.String.IsNullOrEmpty(ContextCompositionRef.TargetPath))
            {
            xmlWriter.WriteStartElement("CONTEXT-COMPOSITION-REF", XmlFormatHelpers.ArNamespaceUrl);
            ContextCompositionRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            }
         }

         if (ContextComponentRefs.Count > 0)
         {
            foreach (ISwComponentPrototypeObjectRef itemContextComponentRef in ContextComponentRefs)
            {
            xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
            itemContextComponentRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            }

         }

         if (ContextPortRef != null)
         {
            if (!System.String.IsNullOrEmpty(ContextPortRef.TargetPath))
            {
            xmlWriter.WriteStartElement("CONTEXT-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
            ContextPortRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            }
         }

         // TARGET-TRIGGER-REF is written last, matching its place at the end of the reading
         // sequence.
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
      /// The child elements must come in this order. Each optional single element is tested once,
      /// and since nothing loops back, a misplaced element is not consumed here.
      /// </summary>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPOSITION-REF")
         {
            ContextCompositionRef.ReadFromXml(xmlReader);
            // Read advances past the consumed element so the next test looks at the following
            // node.
            xmlReader.Read();
         }

         // Loops while consecutive CONTEXT-COMPONENT-REF elements appear, appending one new entry
         // for each.
         while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF")
         {
            ContextComponentRefs.AddNew().ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-PORT-REF")
         {
            ContextPortRef.ReadFromXml(xmlReader);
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
