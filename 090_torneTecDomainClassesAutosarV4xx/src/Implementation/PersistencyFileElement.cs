/*
 * Models a referrable element that describes a file through an optional update strategy, a content
 * URI and a file name, on top of the naming, description and annotation members it inherits. The
 * optional enum is paired with a Has flag: the typed getter throws while the flag is clear, but
 * the generic GetPropertyValue reports null instead. Both generic accessors and both XML methods
 * let the base class act first and then handle this class's own members. Elements are written in
 * the order UPDATE-STRATEGY, CONTENT-URI, FILE-NAME, and the reader expects that same order.
 * Visiting and deleting walk only the inherited child objects, because the three own members are
 * plain values.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;

   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System.Xml;

   public class PersistencyFileElement : AutosarIdentifiableObject,
                                         IPersistencyFileElement
   {
      #region Constructors

      public PersistencyFileElement()
      { }

      public PersistencyFileElement(IAutosarObjectBase parent)
         : base(parent)
      { }

      public PersistencyFileElement(string shortName)
         : base(shortName)
      { }

      #endregion

      #region Properties

      /// <summary>
      /// The getter throws AutosarPropertyValueNotSetException until a value has been assigned. The
      /// setter always raises HasUpdateStrategy, so assigning any enum value, including the default
      /// one, counts as set.
      /// </summary>
      public PersistencyElementLevelUpdateStrategyEnum UpdateStrategy
      {
         get
         {
            if (HasUpdateStrategy == false)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyFileElement.UpdateStrategy' failed. A value must be assigned first.");
            }
            return _updateStrategy;
         }
         set
         {
            _updateStrategy = value;
            HasUpdateStrategy = true;
         }
      }
      private PersistencyElementLevelUpdateStrategyEnum _updateStrategy;

      /// <summary>
      /// Clearing this flag makes the property read as unset again, but the last value stays in
      /// _updateStrategy. SetPropertyValue clears the flag in this way when it is given null.
      /// </summary>
      public bool HasUpdateStrategy
      {
         get
         {
            return _hasUpdateStrategy;
         }
         set
         {
            _hasUpdateStrategy = value;
         }
      }
      private bool _hasUpdateStrategy = false;

      /// <summary>
      /// There is no flag here: a null value counts as absent, and WriteElementsAsXml then skips
      /// CONTENT-URI.
      /// </summary>
      public string ContentUri
      {
         get
         {
            return _contentUri;
         }
         set
         {
            _contentUri = value;
         }
      }
      private string _contentUri;

      /// <summary>
      /// A null value counts as absent, and FILE-NAME is then left out of the XML output.
      /// </summary>
      public string FileName
      {
         get
         {
            return _fileName;
         }
         set
         {
            _fileName = value;
         }
      }
      private string _fileName;
      #endregion

      #region Overrides of base class AutosarReferrableObject

      /// <summary>
      /// Searches Desc, AdminData, Introduction and then Annotations, and returns the first
      /// non-null match. ShortNameFragments and LongName are not searched, and a short name found
      /// in none of the four gives null.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject childElement;

            if (Desc != null)
            {
               childElement = Desc[shortName];
               if (childElement != null)
               {
                  return childElement;
               }
            }

            if (AdminData != null)
            {
               childElement = AdminData[shortName];
               if (childElement != null)
               {
                  return childElement;
               }
            }

            if (Introduction != null)
            {
               childElement = Introduction[shortName];
               if (childElement != null)
               {
                  return childElement;
               }
            }

            childElement = Annotations[shortName];
            if (childElement != null)
            {
               return childElement;
            }

            return null;
         }
      }
      #endregion

      #region Overrides of base class AutosarObject

      /// <summary>
      /// A deleted element is skipped together with its whole subtree. The element visits itself at
      /// the caller's level and its children one level deeper. Each child is visited only while
      /// CurrentLevel &lt;= MaxLevel. For example, if CurrentLevel starts at 0 and MaxLevel is 0,
      /// the increment makes it 1, so only the element itself is visited.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The raise here and the matching decrement after the children restore the level for
         // sibling elements. Removing either one would shift the depth limit for the rest of the
         // traversal.
         visitor.CurrentLevel++;

         // The role strings passed to the children name the member that holds each child, so a
         // visitor can tell, for example, Desc from Introduction.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            Desc.AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            AdminData.AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            Introduction.AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            Annotations.AcceptVisitor(visitor, "Annotations");
         }

         visitor.CurrentLevel--;
      }
      #endregion

      #region Type information

      /// <summary>
      /// This is built once, on the first read of TypeDescriptor, and every instance shares it
      /// afterwards.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      // TypeDescriptor of this type
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(PersistencyFileElement));
               _typeDescriptor.XsdName = "PERSISTENCY-FILE-ELEMENT";
               _typeDescriptor.QualifiedName = "PersistencyFileElement";
               _typeDescriptor.Description = "This meta-class has the ability to represent a file at design time such that it is possible to configure the behavior for accessing the represented file at run-time.";
               // Chaining to the base descriptor lets inherited property descriptors be reached
               // from this type.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               // RealizedInterfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyFileElementHelper.TypeDescriptor);
               // The list names this type's own interface first and then the interfaces it
               // inherits, up to the object root.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyInterfaceElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // Properties
               _typeDescriptor.PropertyDescriptors.Add(IPersistencyInterfaceElementHelper.TypeDescriptor.PropertyDescriptors["UpdateStrategy"]);
               // ContentUri and FileName come from the file-element helper. The UpdateStrategy
               // descriptor added just before comes from the persistency-interface-element helper,
               // which declares that property.
               _typeDescriptor.PropertyDescriptors.Add(IPersistencyFileElementHelper.TypeDescriptor.PropertyDescriptors["ContentUri"]);
               _typeDescriptor.PropertyDescriptors.Add(IPersistencyFileElementHelper.TypeDescriptor.PropertyDescriptors["FileName"]);
            }
            return _typeDescriptor;
         }
      }
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// The base class resolves inherited names first, and found tells the caller whether any
      /// level recognised the name. An unset UpdateStrategy returns null instead of letting the
      /// getter throw. An unknown name returns null with found set to false.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object propertyValue = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return propertyValue;
         }
         if (propertyName == "UpdateStrategy")
         {
            found = true;
            if (HasUpdateStrategy == false)
            {
               return null;
            }
            return UpdateStrategy;
         }
         if (propertyName == "ContentUri")
         {
            found = true;
            return ContentUri;
         }
         if (propertyName == "FileName")
         {
            found = true;
            return FileName;
         }
         found = false;
         return null;
      }
      /// <summary>
      /// Returns true once the base class or this class has handled the name, and false for an
      /// unknown name. For UpdateStrategy, null clears the flag, and any other value is unboxed
      /// into the enum, which throws InvalidCastException for a different type. The string
      /// properties use as, so a value that is not a string is stored as null.
      /// </summary>
      public override bool SetPropertyValue(string propertyName,
                                            object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "UpdateStrategy")
         {
            if (value == null)
            {
               HasUpdateStrategy = false;
               return true;
            }
            UpdateStrategy = (PersistencyElementLevelUpdateStrategyEnum)value;
            return true;
         }
         if (propertyName == "ContentUri")
         {
            ContentUri = value as string;
            return true;
         }
         if (propertyName == "FileName")
         {
            FileName = value as string;
            return true;
         }
         return false;
      }
      #endregion

      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Before it is detached, the target's own children are cleared by passing null, and it is
         // marked deleted, so AcceptVisitor then skips it.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // With a null argument no branch returns, so every member is cleared in turn. With a
         // non-null argument, the first member that holds the object removes it and the method
         // returns at once.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ReferenceEquals(LongName, objectToBeDeleted))
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ReferenceEquals(Desc, objectToBeDeleted))
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ReferenceEquals(AdminData, objectToBeDeleted))
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ReferenceEquals(Introduction, objectToBeDeleted))
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         // This is the last member that is checked. A non-null object that no member holds ends in
         // ArgumentOutOfRangeException, after it has already been marked deleted above.
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
         }
         else
         {
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }


      #region IXmlFormat implementation

      /// <summary>
      /// The base class writes its elements first, so this class's elements come after them in the
      /// output.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Call the method of the base class first (serialization of base class elements).
         base.WriteElementsAsXml(xmlWriter);

         // Serialize all child elements of this class
         if (HasUpdateStrategy == true)
         {
            xmlWriter.WriteStartElement("UPDATE-STRATEGY", XmlFormatHelpers.ArNamespaceUrl);
            // Enum names use underscores where the XML text uses hyphens, so a member named X_Y is
            // written as "X-Y". ReadElementsFromXml reverses this mapping.
            xmlWriter.WriteString(this.UpdateStrategy.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }

         // Serialize all child elements of this class
         if (this._contentUri != null)
         {
            // An empty string is still written, as an empty element. Only null leaves the element
            // out.
            xmlWriter.WriteStartElement("CONTENT-URI", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(ContentUri);
            xmlWriter.WriteEndElement();
         }

         // Serialize all child elements of this class
         if (this._fileName != null)
         {
            xmlWriter.WriteStartElement("FILE-NAME", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(FileName);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Assumes the base class has consumed its own elements and left the reader on the next node.
      /// Each element is tested only once, in this fixed order, so an element that appears out of
      /// order is not consumed here.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Call the method of the base class first (deserialization of base class elements).
         base.ReadElementsFromXml(xmlReader);

         // Deserialize all child elements of this class
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPDATE-STRATEGY")
         {
            // An empty element such as <UPDATE-STRATEGY/> has no text, so the property stays
            // unset. Otherwise Read moves onto the text and ReadContentAsString consumes it up to
            // the end tag. In both cases the Read after this block steps past the element.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPDATE-STRATEGY");

               PersistencyElementLevelUpdateStrategyEnum updateStrategy;
               // Hyphens are turned back into underscores before parsing. If parsing fails,
               // UpdateStrategy is not assigned and keeps its previous state.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"),
                                                 out updateStrategy,
                                                 this,
                                                 "UpdateStrategy"))
               {
                  UpdateStrategy = updateStrategy;
               }
            }
            xmlReader.Read();
         }

         // Deserialize all child elements of this class
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTENT-URI")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "CONTENT-URI");
               // Text that is present is stored as read, with no trimming or checks here.
               ContentUri = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         // Deserialize all child elements of this class
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FILE-NAME")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "FILE-NAME");
               FileName = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
      #endregion
   }
}
