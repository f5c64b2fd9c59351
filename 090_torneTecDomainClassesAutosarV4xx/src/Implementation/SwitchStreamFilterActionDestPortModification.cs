/*
 * Represents an AUTOSAR switch stream filter action that holds a collection of egress port
 * references and an optional modification value. Each overridden operation (short-name lookup,
 * visitor traversal, reflective get and set by property name, child deletion, and XML write and
 * read) first handles the inherited members through the base class, then adds EgressPortRefs and
 * Modification. The optional value is tracked by a has-flag, so "unset" can be told apart from the
 * enum's default. XML elements are written and read in a fixed order: EGRESS-PORT-REFS, then
 * MODIFICATION, both after the base content.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System;
   using System.CodeDom;
   using System.Collections;
   using System.Collections.Generic;
   using System.Xml;
   
   public  class SwitchStreamFilterActionDestPortModification : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ISwitchStreamFilterActionDestPortModification
   {
      /// <summary>
      /// Stays null until the EgressPortRefs getter first runs, which creates it with this object
      /// as owner; code should go through the property rather than this field.
      /// </summary>
      private ICouplingPortObjectRefCollection _egressPortRefs;
      /// <summary>
      /// Holds a meaningful value only while _hasModification is true.
      /// </summary>
      private SwitchStreamFilterActionPortModificationEnum _modification;
      /// <summary>
      /// False means "not set", which makes the Modification getter throw; a new object starts in
      /// this state.
      /// </summary>
      private System.Boolean _hasModification = false;

      public SwitchStreamFilterActionDestPortModification()
      {
      }
      
      public SwitchStreamFilterActionDestPortModification(IAutosarObjectBase parent)
      : base(parent)
      {
      }
      
      public SwitchStreamFilterActionDestPortModification(System.String shortName)
      : base(shortName)
      {
      }
      
      /// <summary>
      /// Any read of this property, including the Count checks in AcceptVisitor and
      /// WriteElementsAsXml, creates an empty collection if none exists yet.
      /// </summary>
      public ICouplingPortObjectRefCollection EgressPortRefs { get {
            if (_egressPortRefs == null)
            {
               _egressPortRefs = new CouplingPortObjectRefCollection(this);
            }
            return _egressPortRefs; } 
      }

      public SwitchStreamFilterActionPortModificationEnum Modification { 
         get {
            // Throws instead of returning the enum default, so callers should test HasModification
            // first, as GetPropertyValue and WriteElementsAsXml do.
            if (!HasModification)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwitchStreamFilterActionDestPortModification.Modification' failed. A value must be assigned first.");
            }
            return _modification;
         }
         set {
            _modification = value;
            // Assigning any value, including the enum's default, marks the property as set.
            HasModification = true;
         }
         }

      /// <summary>
      /// Setting this to false makes Modification unreadable again but leaves _modification
      /// unchanged; SetPropertyValue uses this path to clear the value when given null.
      /// </summary>
      public System.Boolean HasModification { 
         get {
            return _hasModification;
         }
         set {
            _hasModification = value;
         }
         }

      /// <summary>
      /// Searches Desc, AdminData and Introduction, in that order, then Annotations, and returns
      /// the first non-null match; EgressPortRefs is not searched, and the result is null if
      /// nothing matches.
      /// </summary>
      public override IAutosarReferrableObject this[System.String shortName] {
         get {
            IAutosarReferrableObject returnValue;
            if (Desc != null)
            {
               returnValue = (Desc as IAutosarObject)[shortName];
               if (returnValue != null)
               {
                  return returnValue;
               }
            }
            if (AdminData != null)
            {
               returnValue = (AdminData as IAutosarObject)[shortName];
               if (returnValue != null)
               {
                  return returnValue;
               }
            }
            if (Introduction != null)
            {
               returnValue = (Introduction as IAutosarObject)[shortName];
               if (returnValue != null)
               {
                  return returnValue;
               }
            }
            returnValue = Annotations[shortName];
            if (returnValue != null)
            {
               return returnValue;
            }
            return null;
         } 
      }

      /// <summary>
      /// Deleted objects and their children are skipped entirely. The level is raised before the
      /// children are visited and lowered afterwards, so children are seen one level deeper; a
      /// child is visited only while CurrentLevel &lt;= MaxLevel.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, System.String role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit<SwitchStreamFilterActionDestPortModification>(this, role);
         visitor.CurrentLevel++;
         // For example, if CurrentLevel starts at 0 and MaxLevel is 0, the increment makes it 1,
         // so this object is visited and none of its children are.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && (EgressPortRefs.Count > 0))
         {
            EgressPortRefs.AcceptVisitor(visitor, "EgressPortRefs");
         }
         visitor.CurrentLevel--;
      }

      private static ITypeDescriptor _typeDescriptor;
      
      /// <summary>
      /// Uses "new" to hide the base class's static descriptor. It is built on first access and
      /// then returned from the cached static field.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor { get {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.SwitchStreamFilterActionDestPortModification));
               _typeDescriptor.XsdName = "SWITCH-STREAM-FILTER-ACTION-DEST-PORT-MODIFICATION";
               _typeDescriptor.QualifiedName = "SwitchStreamFilterActionDestPortModification";
               _typeDescriptor.Description = @"Defines the action to modify the destination port(s) determined by the frame forwarding process for an particular Ethernet frame. Either the egress destination of an Ethernet frame is extended or overwritten. [LifeCycleStatus = CANDIDATE!!!]";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "candidate";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwitchStreamFilterActionDestPortModificationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Reuses the property descriptors defined by the interface helper, looked up by
               // name, rather than defining them here.
               _typeDescriptor.PropertyDescriptors.Add(ISwitchStreamFilterActionDestPortModificationHelper.TypeDescriptor.PropertyDescriptors[nameof(ISwitchStreamFilterActionDestPortModification.EgressPortRefs)]);
               _typeDescriptor.PropertyDescriptors.Add(ISwitchStreamFilterActionDestPortModificationHelper.TypeDescriptor.PropertyDescriptors[nameof(ISwitchStreamFilterActionDestPortModification.Modification)]);
            }
            return _typeDescriptor; } 
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Inherited properties are resolved by the base class first; if it reports found, its value
      /// is returned unchanged.
      /// </summary>
      public override System.Object GetPropertyValue(System.String propertyName, ref System.Boolean found)
      {
         System.Object returnValue = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return returnValue;
         }
         if (propertyName == "EgressPortRefs")
         {
            found = true;
            return EgressPortRefs;
         }
         if (propertyName == "Modification")
         {
            found = true;
            // An unset Modification is reported as found with a null value, not as an unknown
            // property.
            if (HasModification)
            {
               return Modification;
            }
            return null;
         }
         // Resets found explicitly, so callers see false for any name neither the base class nor
         // this class recognises.
         found = false;
         return null;
      }
      
      /// <summary>
      /// Returns true when the property name was handled, either by the base class or here.
      /// </summary>
      public override System.Boolean SetPropertyValue(System.String propertyName, System.Object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "EgressPortRefs")
         {
            // The collection is cleared first, so the given references replace the existing ones
            // instead of being appended. The value is expected to be an
            // IEnumerable<ICouplingPortObjectRef>.
            EgressPortRefs.Clear();
            var refs = (value as IEnumerable<ICouplingPortObjectRef>).GetEnumerator();
            while (refs.MoveNext())
            {
               ICouplingPortObjectRef referrable = refs.Current;
               EgressPortRefs.Add(referrable);
            }
            return true;
         }
         if (propertyName == "Modification")
         {
            // Null clears the optional value. Any other value is unboxed as the enum, so a value
            // of another type throws InvalidCastException.
            if (value == null)
            {
               HasModification = false;
            }
            else
            {
               Modification = (SwitchStreamFilterActionPortModificationEnum)value;
            }
            return true;
         }
         return false;
      }

      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A target's own children are deleted first, by passing null to it, and then the target
         // is flagged as deleted.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // With null, every branch below runs and every member is cleared. With a non-null object,
         // only the first member that holds it is changed, and the method returns.
         if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || EgressPortRefs.Contains(objectToBeDeleted as ICouplingPortObjectRef))
         {
            EgressPortRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // The Annotations branch returns in both modes, so the throw below is reached only for a
         // non-null object that no member contains.
         if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            return;
         }
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// The base content is written first so that inherited elements come before this class's
      /// elements. An empty collection produces no EGRESS-PORT-REFS wrapper at all.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (EgressPortRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("EGRESS-PORT-REFS", XmlFormatHelpers.ArNamespaceUrl);
            var collectionEnumerator0 = EgressPortRefs.GetEnumerator();
            while (collectionEnumerator0.MoveNext())
            {
               var item = collectionEnumerator0.Current;
               xmlWriter.WriteStartElement("EGRESS-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
               (item as IXmlFormat).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (HasModification)
         {
            xmlWriter.WriteStartElement("MODIFICATION", XmlFormatHelpers.ArNamespaceUrl);
            // The enum is written by its member name through ToString, which is the text that
            // TryParseEnum reads back.
            xmlWriter.WriteString(Modification.ToString());
            xmlWriter.WriteEndElement();
         }
      }
      
      /// <summary>
      /// Expects the reader to be positioned just after the base content. Each optional element is
      /// consumed only if the reader is currently on it, so the elements must appear in the same
      /// order in which WriteElementsAsXml writes them.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EGRESS-PORT-REFS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Moves from the wrapper start tag to its first child node.
               xmlReader.Read();
               while(true)
               {
                  // Each EGRESS-PORT-REF element adds a new entry through AddNew and fills it from
                  // the XML; the Read that follows moves past that element.
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EGRESS-PORT-REF")
                  {
                     (EgressPortRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                     if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EGRESS-PORT-REFS")
                     {
                        break;
                     }
                     // Any other node inside the wrapper is passed to the shared helper together
                     // with the wrapper name.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EGRESS-PORT-REFS");
                  }
               }
            }
            // Moves past either the wrapper's end tag or the empty wrapper element, so the reader
            // lands on the next sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODIFICATION")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // The shared helper checks that the reader is on a text node before the content is
               // read.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MODIFICATION");
               {
                  SwitchStreamFilterActionPortModificationEnum value;
                  // If the text does not parse as an enum member, Modification is not assigned and
                  // stays unset.
                  if (XmlFormatUtilities.TryParseEnum<SwitchStreamFilterActionPortModificationEnum>(xmlReader.ReadContentAsString(), out value, this, "Modification"))
                  {
                     Modification = value;
                  }
               }
            }
            // Moves past the MODIFICATION element so the reader is ready for the caller's next
            // element.
            xmlReader.Read();
         }
      }     
   }
}
