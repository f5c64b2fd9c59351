/*
 * Holds a model element whose own data is a list of permitted IPv6 extension header strings, a
 * typed collection of such elements, and a typed reference to one of them. The element and the
 * reference each build a static type descriptor once and expose their properties by name through
 * GetPropertyValue and SetPropertyValue. In both, the base class is consulted first, so a name it
 * knows is never handled here. The element writes and reads its header list as nested XML elements
 * after the base content, and the reference writes and reads its target kind and blueprint value
 * as XML attributes. The collection and the element's deletion logic keep parent links and deleted
 * flags in step as children are added, replaced or removed.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Identifiable element whose only own member is AllowedIPv6ExtHeaders; names, descriptions,
   /// admin data, introduction and annotations come from AutosarIdentifiableObject.
   /// </summary>
   public  class IPv6ExtHeaderFilterList: AutosarIdentifiableObject, IIPv6ExtHeaderFilterList
   {
      #region Ctors

      public IPv6ExtHeaderFilterList()
         : base()
      {
      }

      public IPv6ExtHeaderFilterList(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      public IPv6ExtHeaderFilterList(String shortName)
         : base(shortName)
      {
      }

      #endregion Ctors

      #region Children


      /// <summary>
      /// Stays null until AllowedIPv6ExtHeaders is first read.
      /// </summary>
      private IList<string> _allowedIPv6ExtHeaders;
      

      /// <summary>
      /// Never returns null: the first read creates an empty list, so even the Count checks in
      /// serialization allocate it.
      /// </summary>
      public IList<string> AllowedIPv6ExtHeaders
      {
         get
         {
            if (_allowedIPv6ExtHeaders == null)
            {
               _allowedIPv6ExtHeaders = new List<string>();
            }

            return _allowedIPv6ExtHeaders;
         }
      }

      #endregion of Children

      #region CollectionProperties


      #endregion of CollectionProperties

      #region AttributeProperties


      #endregion of AttributeProperties

      # region Object Reference properties
      #endregion

      #region Factory Methods


      #endregion Factory Methods

      #region Reference isReferredBy

      #endregion Reference isReferredBy


      #region Overrides of SubObject
      #endregion

      #region Overrides of Autosar Object
      /// <summary>
      /// Searches Desc, AdminData, Introduction and then Annotations, and returns the first
      /// non-null match, so that order decides which wins if several contain the name.
      /// ShortNameFragments, LongName and the header strings are not searched, and null means no
      /// match.
      /// </summary>
      override public IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject obj;

            if (this.Desc != null)
            {
               obj = this.Desc[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            if (this.AdminData != null)
            {
               obj = this.AdminData[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            if (this.Introduction != null)
            {
               obj = this.Introduction[shortName];
               if (obj != null)
               {
                  return obj;
               }
            }
            obj = this.Annotations[shortName];
            if (obj != null)
            {
               return obj;
            }
            return null;
         }
      }

      /// <summary>
      /// Accepts a visitor.  
      /// </summary>
      ///<param name="visitor"> Visitor object.</param>
      /// <param name="role">if provided, the role is an indication of the "context" in which the object is visited. For instance, when visiting an object in role "Subset" of an Enumerator, only a subset of the original enumeration needs to be visited.</param>
      override public void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped entirely: the visitor is not called and CurrentLevel is not
         // touched.
         if (this.IsDeleted)
         {
            // object deleted during Modify process
            return;
         }

         // The object is visited before its children, and only then is the level raised. For
         // example, with MaxLevel 1, an object visited at level 0 raises it to 1 and its children
         // are visited. An object visited at level 1 raises it to 2, so its children are skipped.
         visitor.Visit<IPv6ExtHeaderFilterList>(this, role);
         visitor.CurrentLevel++;
         
         if (visitor.CurrentLevel <= visitor.MaxLevel) // only visit children, if not too deep
         {
            // Each child gets its property name as the role. The header strings are not passed to
            // the visitor.
            if (this.ShortNameFragments.Count > 0)
            {
               this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
               
            }
            if (this.LongName != null)
            {
               this.LongName.AcceptVisitor(visitor, "LongName");
               
            }
            if (this.Desc != null)
            {
               this.Desc.AcceptVisitor(visitor, "Desc");
               
            }
            if (this.AdminData != null)
            {
               this.AdminData.AcceptVisitor(visitor, "AdminData");
               
            }
            if (this.Introduction != null)
            {
               this.Introduction.AcceptVisitor(visitor, "Introduction");
               
            }

            if (this.Annotations.Count > 0)
            {
               this.Annotations.AcceptVisitor(visitor, "Annotations");
               
            }

            
         }
         // Undoes the increment above, so siblings visited after this object see the same level;
         // both steps must stay paired.
         visitor.CurrentLevel--;        
      }
      #endregion Overrides of Autosar Object


      #region TypeDescriptor

      /// <summary>
      /// Shared by all instances and filled on the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IPv6ExtHeaderFilterList));
               // The name of the element in AUTOSAR XML, which differs from the C# type name.
               _typeDescriptor.XsdName = "I-PV-6-EXT-HEADER-FILTER-LIST";
               _typeDescriptor.QualifiedName = "IPv6ExtHeaderFilterList";
               _typeDescriptor.Description = "Permitted list for the filtering of IPv6 extension headers.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               // The realized interfaces are recorded from the most specific to the most general.
               // The single property descriptor is taken from the interface helper's descriptor,
               // not built here.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIPv6ExtHeaderFilterListHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IIPv6ExtHeaderFilterListHelper.TypeDescriptor.PropertyDescriptors["AllowedIPv6ExtHeaders"]);
            }
            return _typeDescriptor;
         }
      }

      override public ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion

      #region PropertyValue

      /// <summary>
      /// Base properties take precedence. found is false and null is returned for a name neither
      /// level knows.
      /// </summary>
      override public Object GetPropertyValue(String propertyName, ref Boolean found)
      {
         Object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }

         if (propertyName == "AllowedIPv6ExtHeaders")
         {
            found = true;
            // Returns the live list, so changes the caller makes to it change this object.
            return this.AllowedIPv6ExtHeaders; 
         }

         found = false;
         return null;
      }

      /// <summary>
      /// Returns true when the base or this class accepted the name, and false otherwise.
      /// </summary>
      override public Boolean SetPropertyValue(String propertyName, Object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if (propertyName == "AllowedIPv6ExtHeaders")         
         {
           // Replaces the contents rather than the list instance, so references to the list held
           // elsewhere stay valid. The old items are cleared before value is enumerated. A null
           // value, or one that is not an IEnumerable of strings, makes the foreach throw
           // NullReferenceException after the list is already empty.
           AllowedIPv6ExtHeaders.Clear();
           foreach (string item in (value as IEnumerable<string>))
           {
             AllowedIPv6ExtHeaders.Add(item);
           }

           return true; 
         }


         return false;
      }


      /// <summary>
      /// For a non-null argument, first empties that object's own subtree through DeleteChild(null)
      /// and marks it deleted, then detaches it from whichever slot holds it. If no slot holds it,
      /// the method throws. The header string list is never changed here.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Delete the object and all its children
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            // For a null argument this clears all fragments. For a fragment, only that one is
            // removed before returning.
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
         {
            this.LongName = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
         {
            this.Desc = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
         {
            this.AdminData = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
         {
            this.Introduction = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            return;
         }
         
         // Reached only when a non-null object was found in none of the slots above.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      #endregion PropertyValue
   
      #region Serialization 

      /// <summary>
      /// Writes the elements of this into the given XML file
      /// </summary>
      override public void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements are written first, so the header list always follows them in the output.
         base.WriteElementsAsXml(xmlWriter);

        // An empty list writes no wrapper at all, so an empty wrapper is never produced.
        if (AllowedIPv6ExtHeaders.Count > 0)
        {
          // Each string becomes its own child element inside one wrapper, both in the AUTOSAR
          // namespace.
          xmlWriter.WriteStartElement("ALLOWED-I-PV-6-EXT-HEADERS", XmlFormatHelpers.ArNamespaceUrl);
          foreach (string item in AllowedIPv6ExtHeaders)
          {
            xmlWriter.WriteStartElement("ALLOWED-I-PV-6-EXT-HEADER", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(item);
            xmlWriter.WriteEndElement(); // element ALLOWED-I-PV-6-EXT-HEADER
          }
          xmlWriter.WriteEndElement(); // element ALLOWED-I-PV-6-EXT-HEADERS
        }
      }


      /// <summary>
      /// Expects the reader on the current child node after the base call. Any node other than the
      /// wrapper element is left unread here.
      /// </summary>
      override public void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALLOWED-I-PV-6-EXT-HEADERS")
        {
          // An empty wrapper adds nothing; the Read after the block then steps past it.
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read(); // advance to AP node
            while (true)
            {
              // Items are appended, so reading into an object that already has headers keeps the
              // old ones. An empty item element adds an empty string.
              if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALLOWED-I-PV-6-EXT-HEADER")
              {
                string value = String.Empty;
                if (!xmlReader.IsEmptyElement)
                {
                  xmlReader.Read();
                  // For an element containing HOP, the first Read moves to the text node.
                  // ReadContentAsString returns "HOP" and stops on the item's end element. The
                  // Read after it moves to the next sibling.
                  value = xmlReader.ReadContentAsString();
                }
                this.AllowedIPv6ExtHeaders.Add(value);
                xmlReader.Read(); // advance from text to end element
              }
              else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ALLOWED-I-PV-6-EXT-HEADERS")
              {
                break;
              }
              else
              {
                // The loop only moves forward if this handler advances the reader past the
                // unexpected node.
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ALLOWED-I-PV-6-EXT-HEADERS");
              }
            }
          }

          // Moves past the wrapper's end tag, or past the self-closing wrapper itself, leaving the
          // reader on the following node.
          xmlReader.Read(); // consume end element or empty element
        }
      }

      #endregion

   }

   /// <summary>
   /// Typed list of filter list elements; the members below set each added item's ParentElement to
   /// this collection.
   /// </summary>
   public class IPv6ExtHeaderFilterListCollection : AutosarObjectCollection<IIPv6ExtHeaderFilterList>, IIPv6ExtHeaderFilterListCollection
   {
      public IPv6ExtHeaderFilterListCollection()
         : base()
      {
      }

      public IPv6ExtHeaderFilterListCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Compares short names with ordinal string equality and returns the first match, or null if
      /// none matches.
      /// </summary>
      public new IIPv6ExtHeaderFilterList this[String shortName]
      {
         get
         {
            foreach (IIPv6ExtHeaderFilterList element in this)
            {
               if (element.ShortName == shortName)
               {
                  return element;
               }
            }
            return null;
         }
         // Replaces the first element with a matching name, or removes it when value is null. If
         // nothing matches, a non-null value is appended and a null value does nothing.
         set
         {
            for (int i = 0; i < this.Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     // Uses the base collection's integer indexer, so the new item takes the
                     // replaced item's position.
                     this[i] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     this.RemoveAt(i);
                  }

                  return;
               }
            }
            if (value != null)
            {
               Add(value);
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Hides the base Add with new, so adding through a base-typed reference does not set
      /// ParentElement.
      /// </summary>
      public new void Add(IIPv6ExtHeaderFilterList item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      public IIPv6ExtHeaderFilterList AddNew(String shortName = null)
      {
         // The factory gets no parent; Add then links the new object to this collection.
         IIPv6ExtHeaderFilterList obj = V4xxMain.Factory.CreateIPv6ExtHeaderFilterList(null);
         Add(obj);
         if (shortName != null)
         {
            // The name is set only after adding. A null shortName keeps whatever name the factory
            // gave.
            obj.ShortName = shortName;
         }
         return obj;
      }

      /// <summary>
      /// Like Add, this parent link is set only when called through this type.
      /// </summary>
      public new void Insert(int index, IIPv6ExtHeaderFilterList item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }
   }

   
   /// <summary>
   /// Reference to a filter list: Dest records the kind of target, and BlueprintValue an optional
   /// blueprint string.
   /// </summary>
   public class IPv6ExtHeaderFilterListObjectRef : AutosarObjectRef, IIPv6ExtHeaderFilterListObjectRef
   {
      #region Ctors

      public IPv6ExtHeaderFilterListObjectRef()
         : base()
      {
      }

      public IPv6ExtHeaderFilterListObjectRef (IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion Ctors

      #region First Level Children

      #endregion

      #region AttributeProperties

      private IPv6ExtHeaderFilterListSubtypesEnum _dest;
      
      public IPv6ExtHeaderFilterListSubtypesEnum Dest
      {
         get 
         { 
            return this._dest; 
         }
         set 
         { 
            this._dest = value; 
         }
      }

      private string _blueprintValue;

      public string BlueprintValue
      {
        get { return this._blueprintValue; }
        set { this._blueprintValue = value; }
      }
   

      #endregion


    #region Specialized access



    public IIPv6ExtHeaderFilterList Target
    {
      get
      {
        // Returns a target only when Dest names this element kind, and null for any other Dest.
        // The as cast also yields null when the stored target is not a filter list.
        if (this.Dest == IPv6ExtHeaderFilterListSubtypesEnum.I_PV_6_EXT_HEADER_FILTER_LIST)
        {
          return this.TargetAsReferrable as IIPv6ExtHeaderFilterList;
        }
          
        else
        {
          return null;
        }
      }
      set
      {
        // Dest is set even when value is null, so a cleared target still reports this element
        // kind.
        TargetAsReferrable = value;
          this.Dest = IPv6ExtHeaderFilterListSubtypesEnum.I_PV_6_EXT_HEADER_FILTER_LIST;
      }
    }

    #endregion

      #region CascadedObjectReferrable
      #endregion

      #region Factory Methods


      #endregion Factory Methods

      #region Reference GetIsReferredBy

      #endregion Reference GetIsReferredBy

      #region Overrides of SubObject


      #endregion
        
      #region Overrides of Autosar Object

      override public void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (this.IsDeleted)
         {
            // object deleted during Modify process
            return;
         }

         // References are visited as leaves, so CurrentLevel is left unchanged.
         visitor.Visit<IPv6ExtHeaderFilterListObjectRef>(this, role);
      }
      #endregion Overrides of Autosar Object


      #region TypeDescriptor

      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IPv6ExtHeaderFilterListObjectRef));
               _typeDescriptor.XsdName = "IPv6ExtHeaderFilterListObjectRef";
               _typeDescriptor.QualifiedName = "IPv6ExtHeaderFilterListObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIPv6ExtHeaderFilterListObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Dest comes from this reference's interface helper, while BlueprintValue is shared
               // with IRefHelper.
               _typeDescriptor.PropertyDescriptors.Add(IIPv6ExtHeaderFilterListObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      override public ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion

      #region PropertyValue

      override public Object GetPropertyValue(String propertyName, ref Boolean found)
      {
         Object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }

         // Base properties take precedence; unknown names set found to false and return null.
         if (propertyName == "Dest")
         {
            found = true;
            return this.Dest; 
         }
         else if (propertyName == "BlueprintValue")
         {
            found = true;
            return this.BlueprintValue; 
         }

         found = false;
         return null;
      }

      override public Boolean SetPropertyValue(String propertyName, Object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if (propertyName == "Dest")         
         {
            // The value must be this enum boxed. Another type throws InvalidCastException, and
            // null throws NullReferenceException when unboxed.
            Dest = (IPv6ExtHeaderFilterListSubtypesEnum)value;
            return true; 
         }
         else if (propertyName == "BlueprintValue")         
         {
            // A non-string value is stored as null rather than rejected.
            this.BlueprintValue = value as string;
            return true; 
         }


         return false;
      }
      #endregion PropertyValue

      #region Serialization 

      /// <summary>
      /// Writes the attributes of this into the given XML file
      /// <param name="xmlWriter"> XmlWriter client for XML output.</param>
      /// </summary>
      override public void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);

         xmlWriter.WriteStartAttribute("DEST");
         // DEST is always written, with underscores turned into hyphens:
         // I_PV_6_EXT_HEADER_FILTER_LIST is written as I-PV-6-EXT-HEADER-FILTER-LIST, the same as
         // the element's XsdName.
         xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();

        // A null blueprint value writes no attribute, so it reads back as null.
        if (this.BlueprintValue != null)
        {
          xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
          xmlWriter.WriteString(this.BlueprintValue);
          xmlWriter.WriteEndAttribute();
        }
      }

      /// <summary>
      /// Reads an attribute of this from the given XmlReader
      /// <param name="xmlReader"> XmlReader client for loading object attributes from XML.</param>
      /// </summary>
      override public void ReadAttributesFromXml(XmlReader xmlReader)
      {
         // Called with the reader on one attribute. Names other than these two are left to the
         // base call.
         base.ReadAttributesFromXml(xmlReader);

         if (xmlReader.LocalName == "DEST")
         {
            IPv6ExtHeaderFilterListSubtypesEnum enumValue;
            // Reverses the writer's mapping by turning hyphens back into underscores. If parsing
            // fails, Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Dest"))
            {
               Dest = enumValue;
            }
         }
         else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            this.BlueprintValue = xmlReader.ReadContentAsString();
        }
      }

      #endregion
   }

}
