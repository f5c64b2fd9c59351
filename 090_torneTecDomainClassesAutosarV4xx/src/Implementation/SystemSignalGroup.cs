/*
 * Models an AUTOSAR signal group element. On top of the identifiable-object data it inherits, it
 * holds an optional variation point, a list of references to system signals and one transforming
 * signal reference. Generic tooling reaches it through a lazily built static type descriptor and
 * string-keyed property get and set. Visitors walk it depth-limited through CurrentLevel and
 * MaxLevel. It is written to and read from XML in a fixed child order after the base elements:
 * VARIATION-POINT, SYSTEM-SIGNAL-REFS, TRANSFORMING-SYSTEM-SIGNAL-REF. Reading depends on that
 * same order, because each step only checks the reader's current node.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// A signal group refers to a set of signals that shall always be kept together. A signal group is used to guarantee the atomic transfer of AUTOSAR composite data types. The SystemSignalGroup defines a signal grouping on VFB level. On cluster level the Signal grouping is described by the ISignalGroup element.
   /// </summary>
   public class SystemSignalGroup : AutosarIdentifiableObject, ISystemSignalGroup, GalroDorElement
   {
      /// <summary>
      /// Cached descriptor shared by every instance of this class; it is filled on the first read
      /// of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Default constructor. Should only be invoked by AUTOSARUNSERIALIZER or serialization functions.
      /// </summary>
      public SystemSignalGroup()
      {
      }

      /// <summary>
      /// Constructs an instance of the SystemSignalGroup class which is attached to the AUTOSAR object model hierarchy.
      /// </summary>
      /// <param name="parent">The parent object of this object.</param>
      public SystemSignalGroup(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Constructs an instance of the SystemSignalGroup class which is attached to the AUTOSAR object model hierarchy as member of the AR package with the provided name (short name shortname or short name fragment if the shortname path is given). The object hierarchy is automatically created if it does not exist yet.
      /// </summary>
      /// <param name="shortName">Name of the object. If the short name is not given, an anonymous object is created. The short name can specify a full object hierarchy. In this case, the full hierarchy is automatically created if it does not exist yet. The short name can also be a short name fragment if a base path definition (an Autosar short name fragment) exists.</param>
      public SystemSignalGroup(string shortName)
         : base(shortName)
      {
      }

      /// <inheritdoc />
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            // The new point's ParentElement is pointed back at this group so it knows its owner;
            // assigning null only clears the field and leaves the previous point's ParentElement
            // as it was.
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      private IVariationPoint _variationPoint;

      /// <inheritdoc />
      public ISystemSignalObjectRefCollection SystemSignalRefs
      {
         get
         {
            // Created on first read with this group as owner, so the getter never returns null and
            // callers may add to it directly; even reading Count in AcceptVisitor or
            // WriteElementsAsXml creates it.
            if (_systemSignalRefs == null)
            {
               _systemSignalRefs = new SystemSignalObjectRefCollection(this);
            }
            return _systemSignalRefs;
         }
      }
      private ISystemSignalObjectRefCollection _systemSignalRefs;

      /// <inheritdoc />
      public ISystemSignalObjectRef TransformingSystemSignalRef
      {
         get
         {
            // Same lazy pattern, so after the first read this reference is never null; the null
            // checks in AcceptVisitor and WriteElementsAsXml therefore always pass, and writing
            // also tests TargetPath to leave out an unset reference.
            if (_transformingSystemSignalRef == null)
            {
               _transformingSystemSignalRef = new SystemSignalObjectRef(this);
            }
            return _transformingSystemSignalRef;
         }
      }
      private ISystemSignalObjectRef _transformingSystemSignalRef;

      /// <inheritdoc />
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject item;
            // Child containers are searched in a fixed order (Desc, AdminData, Introduction,
            // Annotations, VariationPoint) and the first non-null hit wins, so a name found in two
            // of them resolves to the earlier one; the signal references are not searched.
            if (Desc != null)
            {
               item = Desc[shortName];
               if (item != null)
               {
                  return item;
               }
            }
            if (AdminData != null)
            {
               item = AdminData[shortName];
               if (item != null)
               {
                  return item;
               }
            }
            if (Introduction != null)
            {
               item = Introduction[shortName];
               if (item != null)
               {
                  return item;
               }
            }
            item = Annotations[shortName];
            if (item != null)
            {
               return item;
            }
            if (VariationPoint != null)
            {
               item = VariationPoint[shortName];
               if (item != null)
               {
                  return item;
               }
            }
            return null;
         }
      }

      /// <summary>
      /// Creates an instance of IVariationPoint and sets it to the VariationPoint property. If the VariationPoint property is already set, the return value is the existing property object. Otherwise, a new instance of IVariationPoint class is initializes and it is assigned to the VariationPoint property.
      /// </summary>
      /// <returns>An instance of IVariationPoint class assigned to the VariationPoint property.</returns>
      public IVariationPoint CreateVariationPoint()
      {
         // Each call assigns a new factory-made point and discards any earlier one; the property
         // setter links the new point's ParentElement to this group.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      /// <inheritdoc />
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted group is skipped completely, children included.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The level is raised once for all children and lowered at the end, so each child sees
         // this group's level plus one; e.g. with MaxLevel 0 and CurrentLevel 0 on entry, the
         // group is visited, the level becomes 1 and no child is visited.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Each child is given a role string naming its property; the last three children
            // follow the same order as the XML writer.
            if (ShortNameFragments.Count > 0)
            {
               ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
         }
         
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (LongName != null)
            {
               ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
         }
         
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Desc != null)
            {
               ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
         }
         
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (AdminData != null)
            {
               ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
         }
         
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Introduction != null)
            {
               ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
         }
         
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Annotations.Count > 0)
            {
               ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
         }
         
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (VariationPoint != null)
            {
               ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
         }
         
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // An empty list is not visited.
            if (SystemSignalRefs.Count > 0)
            {
               ((IAutosarObjectBase)SystemSignalRefs).AcceptVisitor(visitor, "SystemSignalRefs");
            }
         }
         
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Because the getter creates the reference on demand, this check always passes and the
            // reference is visited even when it has no target.
            if (TransformingSystemSignalRef != null)
            {
               ((IAutosarObjectBase)TransformingSystemSignalRef).AcceptVisitor(visitor, "TransformingSystemSignalRef");
            }
         }
         
         // Restores the caller's level so that siblings of this group are visited at the depth
         // they expect.
         visitor.CurrentLevel--;
      }

      /// <inheritdoc />
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Built once: it sets the XML element name, links the base descriptor, lists the
               // realized interface descriptors and adds the three own property descriptors, taken
               // by name from the interface helper descriptors.
               _typeDescriptor = new TypeDescriptor(typeof(SystemSignalGroup));
               _typeDescriptor.XsdName = "SYSTEM-SIGNAL-GROUP";
               _typeDescriptor.QualifiedName = "SystemSignalGroup";
               _typeDescriptor.Description = "A signal group refers to a set of signals that shall always be kept together. A signal group is used to guarantee the atomic transfer of AUTOSAR composite data types. The SystemSignalGroup defines a signal grouping on VFB level. On cluster level the Signal grouping is described by the ISignalGroup element.";
               _typeDescriptor.RecommendedPackage = "SystemSignalGroups";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISystemSignalGroupHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(ISystemSignalGroupHelper.TypeDescriptor.PropertyDescriptors["SystemSignalRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(ISystemSignalGroupHelper.TypeDescriptor.PropertyDescriptors["TransformingSystemSignalRef"]);
            }
            return _typeDescriptor;
         }
      }

      /// <inheritdoc />
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <inheritdoc />
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, and only names it does not resolve reach the three own
         // properties; an unknown name returns null with found set to false. For example,
         // "SystemSignalRefs" misses in the base and returns the lazily created collection.
         object retVal = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return retVal;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         if (propertyName == "SystemSignalRefs")
         {
            found = true;
            return SystemSignalRefs;
         }
         if (propertyName == "TransformingSystemSignalRef")
         {
            found = true;
            return TransformingSystemSignalRef;
         }
         found = false;
         return null;
      }

      /// <inheritdoc />
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class gets the first chance to handle the name; only if it declines are the
         // own property names matched.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "VariationPoint")
         {
            // The 'as' cast turns a value of another type into null, which clears the variation
            // point instead of failing.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         if (propertyName == "SystemSignalRefs")
         {
            // The list is cleared and then refilled from the value, so the call replaces rather
            // than appends; a null or wrongly typed value makes the cast yield null, so
            // GetEnumerator throws NullReferenceException after the list is already emptied.
            SystemSignalRefs.Clear();
            var enumerator = (value as IEnumerable<ISystemSignalObjectRef>).GetEnumerator();
            try
            {
               while (enumerator.MoveNext())
               {
                  var item = enumerator.Current;
                  SystemSignalRefs.Add(item);
               }
            }
            finally
            {
               enumerator.Dispose();
            }
            return true;
         }
         if (propertyName == "TransformingSystemSignalRef")
         {
               // The reference object itself cannot be replaced; it can only be changed through
               // the object its getter returns.
               throw new AutosarArgumentOutOfRangeException("Object reference property 'SystemSignalGroup.TransformingSystemSignalRef' is readonly.");
         }
         // False tells the caller that neither this group nor its base has a property of this
         // name.
         return false;
      }

      /// <inheritdoc />
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // The child first clears its own children by receiving a null argument, and is then
            // flagged deleted so the AcceptVisitor implementations here skip it.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
            // For a specific child, the first matching branch handles it and returns, so later
            // branches are never tried.
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || SystemSignalRefs.Contains(objectToBeDeleted as ISystemSignalObjectRef))
         {
            ((IAutosarObjectBase)SystemSignalRefs).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            return;
         }
         // The transforming reference is not matched by any branch above, so passing it ends here.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");         
      }

      /// <inheritdoc />
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         // Base elements are written first; the three own children follow in the order
         // ReadElementsFromXml expects them.
         base.WriteElementsAsXml(xmlWriter);
         if (VariationPoint != null)
         {
            // The wrapper element is written here in the AUTOSAR namespace, and the child writes
            // only its content inside it.
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // An empty list writes no wrapper at all, so this writer never produces an empty
         // SYSTEM-SIGNAL-REFS element.
         if (SystemSignalRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REFS", XmlFormatHelpers.ArNamespaceUrl);
            // Each reference gets its own SYSTEM-SIGNAL-REF element inside the wrapper.
            var enumerator = SystemSignalRefs.GetEnumerator();
            try
            {
               while (enumerator.MoveNext())
               {
                  var item = enumerator.Current;
                  xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
               }
            }
            finally
            {
               enumerator.Dispose();
            }
            xmlWriter.WriteEndElement();
         }
         // The reference is never null here, so the TargetPath test is what keeps a reference
         // without a target out of the output.
         if (TransformingSystemSignalRef != null && !string.IsNullOrEmpty(TransformingSystemSignalRef.TargetPath))
         {
            xmlWriter.WriteStartElement("TRANSFORMING-SYSTEM-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)TransformingSystemSignalRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <inheritdoc />
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         // After the base elements, each block checks only the current node and leaves a
         // non-matching node for the next block, so an element that comes out of order is not read
         // by these blocks.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the property, so this assignment only runs the
            // setter again with the same object.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
            // Moves past the end of the child so the next block sees the following sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-REFS")
         {
            // A self-closing SYSTEM-SIGNAL-REFS has no end element, so for it only the single Read
            // below is done.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Loops until the closing SYSTEM-SIGNAL-REFS tag; each SYSTEM-SIGNAL-REF becomes a
               // new entry added to the collection before its content is read.
               while (true)
               {
                  if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-REF")
                  {
                     ((IXmlFormat)SystemSignalRefs.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                     if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "SYSTEM-SIGNAL-REFS")
                     {
                        break;
                     }
                     // Any other node goes to the shared handler with this group and the wrapper
                     // name; the loop only ends if that handler moves the reader forward.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SYSTEM-SIGNAL-REFS");
                  }
               }
            }
            // Steps past the closing tag, or past the self-closing wrapper.
            xmlReader.Read();
         }
         // The content is read into the existing lazily created reference rather than into a new
         // object.
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRANSFORMING-SYSTEM-SIGNAL-REF")
         {
            ((IXmlFormat)TransformingSystemSignalRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
   }
}
