using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This represents an object in AUTOSAR, which is identified by its name.
   /// </summary>
   public class DefItem : AutosarReferrableObject, IDefItem
   {
      #region constructors

      /// <summary>
      /// Creates a new instance of type DefItem. Please use V4xxMain.Factory.CreateDefItem to create an instance of this type.
      /// </summary>
      public DefItem()
      {
      }

      /// <summary>
      /// Creates a new instance of type DefItem with a given parent. Please use V4xxMain.Factory.CreateDefItem to create an instance of this type.
      /// </summary>
      /// <param name="parent">The parent object or null if the object is a root element.</param>
      public DefItem( IAutosarObjectBase parent ) : base( parent )
      {
      }

      /// <summary>
      /// Creates a new instance of type DefItem with a given short name.
      /// </summary>
      /// <param name="shortName">The short name to initialize this object.</param>
      public DefItem( string shortName ) : base( shortName )
      {
      }
      #endregion

      #region IDocumentViewSelectable members

      
      /// <summary>
      /// SI
      /// </summary>
	   private string _si;

       /// <summary>
       /// SI
       /// </summary>
      public string Si
      {
         get { return _si; }
         set { _si = value; }
      }

      /// <summary>
      /// VIEW
      /// </summary>
	   private string _view;

       /// <summary>
       /// VIEW
       /// </summary>
      public string View
      {
         get { return _view; }
         set 
         {
             // An invalid view token does not block the assignment: the validator is told and the
             // value is stored anyway, so View can hold text that failed the pattern check.
             if (!DomainClassHelpers.CheckViewTokensFacets(value))
             {
                 FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "View", value));
             }
             _view = value; 
         }
      }       

      #endregion IDocumentViewSelectable members
      #region IPaginateable members

      
      /// <summary>
      /// Break
      /// </summary>
	   private ChapterEnumBreak _break;

       /// <summary>
       /// Break
       /// </summary>
      public ChapterEnumBreak Break
      {
         get 
         {
            // Break is optional. Reading it before a value is assigned throws, so callers test
            // HasBreak first, as GetPropertyValue and WriteAttributesAsXml do.
            if (!HasBreak)
            {
               throw new AutosarPropertyValueNotSetException( "Getter for optional property 'DefItem.Break' failed. A value must be assigned first.");
            }
            return _break;
         }
         set
         {
            _break = value;
            // Assigning any value, the enum default included, marks Break as present. Only setting
            // HasBreak to false clears it, and _break keeps its old value when that happens.
            HasBreak = true;
         }  
      }

      /// <summary>
      /// Determines if the value of Break has been set.
      /// </summary>
      private bool _hasBreak;

      /// <summary>
      /// Determines if the value of Break has been set.
      /// </summary>
      public bool HasBreak
      {
         get { return _hasBreak; }
         set { _hasBreak = value; }
      }
      
 
      #endregion IPaginateable members
      #region IPaginateable members

      
      /// <summary>
      /// KeepWithPrevious
      /// </summary>
	   private KeepWithPreviousEnum _keepWithPrevious;

       /// <summary>
       /// KeepWithPrevious
       /// </summary>
      public KeepWithPreviousEnum KeepWithPrevious
      {
         get 
         {
            // KeepWithPrevious follows the same rule as Break: reading it before a value is
            // assigned throws, so check HasKeepWithPrevious first.
            if (!HasKeepWithPrevious)
            {
               throw new AutosarPropertyValueNotSetException( "Getter for optional property 'DefItem.KeepWithPrevious' failed. A value must be assigned first.");
            }
            return _keepWithPrevious;
         }
         set
         {
            _keepWithPrevious = value;
            // Any assignment marks the value as present. Clearing HasKeepWithPrevious hides the
            // value without resetting the field.
            HasKeepWithPrevious = true;
         }  
      }

      /// <summary>
      /// Determines if the value of KeepWithPrevious has been set.
      /// </summary>
      private bool _hasKeepWithPrevious;

      /// <summary>
      /// Determines if the value of KeepWithPrevious has been set.
      /// </summary>
      public bool HasKeepWithPrevious
      {
         get { return _hasKeepWithPrevious; }
         set { _hasKeepWithPrevious = value; }
      }
      
 
      #endregion IPaginateable members
      #region IDefItem members

      
      /// <summary>
      /// Help Entry
      /// </summary>
	   private string _helpEntry;

       /// <summary>
       /// Help Entry
       /// </summary>
      public string HelpEntry
      {
         get { return _helpEntry; }
         set { _helpEntry = value; }
      }       

      #endregion IDefItem members

      public override IAutosarReferrableObject this[string shortName]
      {
          get
          {
              IAutosarReferrableObject aro;
              // A short name is looked up in Def first and then in VariationPoint. When both hold
              // a match, the one from Def wins. A missing child is skipped, and null means neither
              // child has the name.
              if (Def != null)
              {
                  aro = Def[shortName];
                  if (aro != null)
                  {
                      return aro;
                  }
              }
              if (VariationPoint != null)
              {
                  aro = VariationPoint[shortName];
                  if (aro != null)
                  {
                      return aro;
                  }
              }
              return null;
          }
      }

      #region IMultilanguageReferrable members


      
      /// <summary>
      /// Long Name
      /// </summary>
	   private IMultilanguageLongName _longName;
       /// <summary>
       /// Long Name
       /// </summary>
      public IMultilanguageLongName LongName
      {
         get {return _longName;}
         set 
         {
            _longName = value;
          // Only a non-null value gets this item as its parent. Assigning null or a replacement
          // does not detach the previous long name, which keeps its ParentElement.
          if ( value != null )
          {
             value.ParentElement = this;
          }
         }
      } 

      #endregion IMultilanguageReferrable members
      #region IDefItem members

      
      /// <summary>
      /// Defines Entry
      /// </summary>
      private IDocumentationBlock _def;

      /// <summary>
      /// Defines Entry
      /// </summary>
      public IDocumentationBlock Def
      {
         get {return _def;}
         set 
         {
            _def = value;
          // The new block is linked back to this item so that upward navigation works. A replaced
          // block keeps its old parent link.
          if ( value != null )
          {
             value.ParentElement = this;
          }
         }
      } 

      #endregion IDefItem members

      #region IHasVariationPoint members

      /// <summary>
      /// Variation point. Must be used only in IODT
      /// </summary>
      private IVariationPoint _variationPoint;

      /// <summary>
      /// Variation point. Must be used only in IODT
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         set
         {
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      #endregion IHasVariationPoint members

      #region management methods

      /// <summary>
      /// Creates a new instance of type MultilanguageLongName and sets this as the value of the property LongName.
      /// </summary>
      /// <returns>The created instance.</returns>
      public IMultilanguageLongName CreateLongName()
      {
          // Going through the property setter attaches the new object to this item, and any
          // previous long name is replaced.
          LongName = V4xxMain.Factory.CreateMultilanguageLongName();
          return LongName;
      } 
      /// <summary>
      /// Creates a new instance of type DocumentationBlock and sets this as the value of the property Def.
      /// </summary>
      /// <returns>The created instance.</returns>
      public IDocumentationBlock CreateDef()
      {
          Def = V4xxMain.Factory.CreateDocumentationBlock();
          return Def;
      } 
      /// <summary>
      /// Creates a new instance of type VariationPoint and sets this as the value of the property VariationPoint.
      /// </summary>
      /// <returns>The created instance.</returns>
      public IVariationPoint CreateVariationPoint()
      {
          VariationPoint = V4xxMain.Factory.CreateVariationPoint();
          return VariationPoint;
      }
      #endregion management methods

      #region IAutosarObject member

      /// <summary>
      /// Implements the visitor pattern. This object will push itself to the visitor. 
      /// Then, in an iterative process all the children are accessed.
      /// </summary>
      /// <param name="visitor">The visitor instance.</param>
      /// <param name="role">The role name that is used to label the accepted elements.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null )

      {

         // A deleted item and its whole subtree are skipped, so the visitor never sees them.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit<DefItem>(this, role);
         // The level goes up before the children are checked against MaxLevel and comes back down
         // at the end, so the visitor's depth is unchanged when this returns. For example, with
         // MaxLevel 0 only this item is visited.
         visitor.CurrentLevel++;
         // Children are visited in a fixed order: short name fragments, long name, definition,
         // variation point. The level test is repeated for each child because a child's visit may
         // change the visitor state.
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && ((ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
         {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && LongName != null)
         {
            LongName.AcceptVisitor(visitor, "LongName");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && Def != null)
         {
            Def.AcceptVisitor(visitor, "Def");
         }
         if ((visitor.CurrentLevel <= visitor.MaxLevel) && VariationPoint != null)
         {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }
         visitor.CurrentLevel--;
      }
      #endregion IAutosarObject member


      #region ITypeHelper member

      /// <summary>
      /// Holds the single TypeDescriptor instance for this type.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Gets the one and only TypeDescriptor object that supports this type.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get 
         {
#pragma warning disable HAA0601 // This is for performance reasons.
            // The descriptor is built lazily on first access without a lock, so concurrent first
            // calls may each build one and the last assignment wins.
            if (_typeDescriptor == null)
#pragma warning restore HAA0601 // This is for performance reasons.
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof( DefItem));
               _typeDescriptor.XsdName = "DEF-ITEM";
               _typeDescriptor.QualifiedName = "DefItem";
               _typeDescriptor.Description = "This represents an entry in a definition list. The defined item is specified using shortName and longName.";
               
                    // The base descriptor and realized interfaces are set so that generic metadata
                    // lookups can walk inherited members.
                    _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
                  _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IDefItemHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IPaginateableHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IDocumentViewSelectableHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
               _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
               // Property descriptors are shared with the interface helpers, not copied. The names
               // used here must match keys in those helpers, or the indexer lookup fails when the
               // descriptor is first built.
               _typeDescriptor.PropertyDescriptors.Add( IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors[ "Si" ] );
               _typeDescriptor.PropertyDescriptors.Add( IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors[ "View" ] );
               _typeDescriptor.PropertyDescriptors.Add( IPaginateableHelper.TypeDescriptor.PropertyDescriptors[ "Break" ] );
               _typeDescriptor.PropertyDescriptors.Add( IPaginateableHelper.TypeDescriptor.PropertyDescriptors[ "KeepWithPrevious" ] );
               _typeDescriptor.PropertyDescriptors.Add( IDefItemHelper.TypeDescriptor.PropertyDescriptors[ "HelpEntry" ] );
               _typeDescriptor.PropertyDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor.PropertyDescriptors[ "LongName" ] );
               _typeDescriptor.PropertyDescriptors.Add( IDefItemHelper.TypeDescriptor.PropertyDescriptors[ "Def" ] );
               _typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[ "VariationPoint" ] );
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the ITypeDescriptor object that supports this instance.
      /// This method is used to generically access the class meta information.
      /// </summary>
      /// <returns>Returns always TypeDescriptor instance of this type.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor; 
      }
      #endregion ITypeHelper member


            #region IPropertyContainer member


      /// <summary>
      /// Gets the value of this object with the given name.
      /// </summary>
      /// <param name="propertyName">The name of the property to retrieve.</param>
      /// <param name="found">Will be set to true if the property with the name is found.</param>
      /// <returns>The value if found or null.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties are resolved first, so a base property with the same name shadows the
         // ones below.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found == true)
         {
              return result;
         }
         if (propertyName == "Si")
         {
            found = true;
            return this.Si;
         }
         if (propertyName == "View")
         {
            found = true;
            return this.View;
         }
         if (propertyName == "Break")
         {
            found = true;
            // An unset optional enum is reported as found with the value null. This avoids the
            // throwing getter and keeps "not set" apart from "unknown property".
            if (this.HasBreak)
            { 
               return this.Break;
            }
            return null;
         }
         if (propertyName == "KeepWithPrevious")
         {
            found = true;
            if (this.HasKeepWithPrevious)
            { 
               return this.KeepWithPrevious;
            }
            return null;
         }
         if (propertyName == "HelpEntry")
         {
            found = true;
            return this.HelpEntry;
         }
         if (propertyName == "LongName")
         {
            found = true;
            return this.LongName;
         }
         if (propertyName == "Def")
         {
            found = true;
            return this.Def;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return this.VariationPoint;
         }
         // found is false only when no property of this name exists, so callers can tell an
         // unknown name from a property whose value is null.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value for an object with a given string name.
      /// </summary>
            /// <param name="propertyName">The name of the property to be set.</param>
      /// <param name="value">The value of the given property.</param>
      /// <returns>Return true if set was successful.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Base properties take precedence. This method returns false only for names that neither
         // the base nor this type knows.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "Si")
         {
            // With the 'as' cast, a value of the wrong type becomes null and still returns true,
            // so a type mismatch silently clears the property.
            Si = (value as string);
            return true;
         }
         if (propertyName == "View")
         {
            View = (value as string);
            return true;
         }
         if (propertyName == "Break")
         {
            // null is how a generic caller clears an optional enum: it resets the presence flag
            // and leaves the stored value alone.
            if ( value == null)
            {
               HasBreak = false;
               return true;
            } 
            // This is an unboxing cast, so a value that is not exactly ChapterEnumBreak throws
            // InvalidCastException. Unlike the reference properties, it does not clear the value.
            Break = (ChapterEnumBreak)value;
            
            return true;
         }
         if (propertyName == "KeepWithPrevious")
         {
            if ( value == null)
            {
               HasKeepWithPrevious = false;
               return true;
            } 
            KeepWithPrevious = (KeepWithPreviousEnum)value;
            
            return true;
         }
         if (propertyName == "HelpEntry")
         {
            HelpEntry = (value as string);
            return true;
         }
         if (propertyName == "LongName")
         {
            LongName = (value as IMultilanguageLongName);
            return true;
         }
         if (propertyName == "Def")
         {
            Def = (value as IDocumentationBlock);
            return true;
         }
         if (propertyName == "VariationPoint")
         {
            VariationPoint = (value as IVariationPoint);
            return true;
         }
         return false;
      }
      #endregion IPropertyContainer member
      #region IAutosarObjectBase members

      /// <summary>
      /// Deletes the child object.
      /// </summary>
      /// <param name="objectToBeDeleted">The child to be deleted.</param>
      public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
      {
         if ( objectToBeDeleted != null )
         {
            // The child's own descendants are cleared first by passing null, and then the child is
            // flagged as deleted so that visitors skip it.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }        
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((objectToBeDeleted == null) || ((ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment) )
         {
            ShortNameFragments.DeleteChild( objectToBeDeleted );
            if ( objectToBeDeleted != null ) return;
         }
         if((objectToBeDeleted == null) || (LongName == objectToBeDeleted ) )
         {
            LongName = null;
            if ( objectToBeDeleted != null ) return;
         }
         if((objectToBeDeleted == null) || (Def == objectToBeDeleted ) )
         {
            Def = null;
            if ( objectToBeDeleted != null ) return;
         }
         if((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted ) )
         {
            VariationPoint = null;
         }
         else 
         {
            // Any non-null object that is none of the children throws, but only after it has
            // already been flagged as deleted above.
            throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent.");
         }

      }
      #endregion IAutosarObjectBase members

      #region IXmlSerializer methods
      /// <summary>
      /// Writes all the attributes of this object to a given xml writer.
      /// </summary>
      /// <param name="xmlWriter">Writer instance.</param>
      public override void WriteAttributesAsXml( System.Xml.XmlWriter xmlWriter )
      {
         // Base attributes are written first, and an attribute that was never set is left out
         // entirely.
         base.WriteAttributesAsXml(xmlWriter);
         if (this.Si != null)
         {
            xmlWriter.WriteStartAttribute("SI");
            xmlWriter.WriteString(Si);
            xmlWriter.WriteEndAttribute();
         }
         if (this.View != null)
         {
            xmlWriter.WriteStartAttribute("VIEW");
            xmlWriter.WriteString(View);
            xmlWriter.WriteEndAttribute();
         }
         if (HasBreak)
         {
            xmlWriter.WriteStartAttribute("BREAK");
            // Enum member names are stored with underscores because hyphens are not valid in
            // identifiers. They are turned into the hyphenated XML form here, and the reader
            // reverses this. For example, a member named "BREAK_X" would be written as "BREAK-X".
            xmlWriter.WriteString(this.Break.ToString().Replace('_', '-'));
            xmlWriter.WriteEndAttribute();
         }
         if (HasKeepWithPrevious)
         {
            xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
            xmlWriter.WriteString(this.KeepWithPrevious.ToString().Replace('_', '-'));
            xmlWriter.WriteEndAttribute();
         }
         if (this.HelpEntry != null)
         {
            xmlWriter.WriteStartAttribute("HELP-ENTRY");
            xmlWriter.WriteString(HelpEntry);
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// Writes all the elements of this object as xml.
      /// </summary>
      /// <param name="xmlWriter">The writer instance.</param>
      public override void WriteElementsAsXml( System.Xml.XmlWriter xmlWriter )
      {
         // Child elements are written in a fixed order: long name, definition, variation point.
         // The reader expects this same order.
         base.WriteElementsAsXml(xmlWriter);
         if (this.LongName != null)
         {
             xmlWriter.WriteStartElement("LONG-NAME", XmlFormatHelpers.ArNamespaceUrl);
             LongName.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
         }
         if (this.Def != null)
         {
             xmlWriter.WriteStartElement("DEF", XmlFormatHelpers.ArNamespaceUrl);
             Def.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
         }
         if (this.VariationPoint != null)
         {
             xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
             VariationPoint.WriteAsXml(xmlWriter);
             xmlWriter.WriteEndElement();
         }

      }

      /// <summary>
      /// Reads all the attributes of this object from a given xml reader.
      /// </summary>
      /// <param name="xmlReader">Reader instance.</param>
      public override void ReadAttributesFromXml( System.Xml.XmlReader xmlReader )
      {
         base.ReadAttributesFromXml(xmlReader);
         // This method is called once per attribute, with the reader placed on that attribute. It
         // handles at most one name and returns, and names it does not know are ignored.
         if(xmlReader.LocalName == "SI")
         {
            Si = xmlReader.ReadContentAsString();
            return;
         }
         if(xmlReader.LocalName == "VIEW")
         {
            View = xmlReader.ReadContentAsString();
            return;
         }
         if(xmlReader.LocalName == "BREAK")
         {
            ChapterEnumBreak temp;
            // Hyphens are turned back into underscores to match the enum member names. When
            // parsing fails, TryParseEnum handles the report and Break stays unset.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace('-', '_'), out temp, this, "Break" ))
            {
               Break = temp;
            }
            return;
         }
         if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
         {
            KeepWithPreviousEnum temp;
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace('-', '_'), out temp, this, "KeepWithPrevious"))
            {
               KeepWithPrevious = temp;
            }
            return;
         }
         if(xmlReader.LocalName == "HELP-ENTRY")
         {
            HelpEntry = xmlReader.ReadContentAsString();
            return;
         }
      }

      /// <summary>
      /// Reads all the elements and inner texts of this object from an xml reader.
      /// </summary>
      /// <param name="xmlReader">The reader instance.</param>
      public override void ReadElementsFromXml( System.Xml.XmlReader xmlReader )
      {
         base.ReadElementsFromXml(xmlReader);
        // Elements must arrive in the written order, because each check runs only once. An element
        // that is out of order is not matched here.
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
        {
           // CreateLongName already assigns the property, so this assignment only sets the same
           // object again.
           LongName = CreateLongName();
           LongName.ReadFromXml(xmlReader);
           // Moves past the child's end tag so that the next check sees the following sibling.
           xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DEF"))
        {
           Def = CreateDef();
           Def.ReadFromXml(xmlReader);
           xmlReader.Read();
        }
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
        {
           VariationPoint = CreateVariationPoint();
           VariationPoint.ReadFromXml(xmlReader);
           xmlReader.Read();
        }

      }
      #endregion IXmlSerializer methods
   }
}
