namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections.Generic;
   using System.Diagnostics;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;


   /// <summary>
   ///   This meta-class represents rule based values for DataPrototypes typed by ApplicationDataTypes (ApplicationArrayDataType or a compound ApplicationPrimitiveDataType which also boils down to an array-nature).
   /// </summary>
   public class ApplicationRuleBasedValueSpecification:
      AutosarObject,
      IApplicationRuleBasedValueSpecification
   {
      public ApplicationRuleBasedValueSpecification()
      {
      }

      public ApplicationRuleBasedValueSpecification(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      private IIdentifier _shortLabel;
      public IIdentifier ShortLabel
      {
        get { return this._shortLabel; }
        // Assigning a value also sets this instance as its parent. Assigning null only drops the
        // reference, and the old value keeps its previous ParentElement. The same pattern applies
        // to VariationPoint, Category and SwValueCont.
        set
         {
            this._shortLabel = value;
            if (value != null)
            {
                value.ParentElement = this;
            }
         }
      }

      private IVariationPoint _variationPoint;
      public IVariationPoint VariationPoint
      {
        get { return this._variationPoint; }
        set
         {
            this._variationPoint = value;
            if (value != null)
            {
                value.ParentElement = this;
            }
         }
      }

      private IIdentifier _category;
      public IIdentifier Category
      {
        get { return this._category; }
        set
         {
            this._category = value;
            if (value != null)
            {
                value.ParentElement = this;
            }
         }
      }

      private IRuleBasedAxisContCollection _swAxisConts;
      public IRuleBasedAxisContCollection SwAxisConts
      {
        get
        {
            // SwAxisConts is created on first read and is never null afterwards. For that reason
            // the indexer, the visitor and the writer use it without a null check, and there is no
            // setter.
            if (this._swAxisConts == null)
            {
                this._swAxisConts = new RuleBasedAxisContCollection(this);
            }
            return this._swAxisConts;
        }
      }

      private IRuleBasedValueCont _swValueCont;
      public IRuleBasedValueCont SwValueCont
      {
        get { return this._swValueCont; }
        set
         {
            this._swValueCont = value;
            if (value != null)
            {
                value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// The indexer allows for accessing a contained named element.
      /// For example: TopLevelPackage["Components"] returns the package "Components".
      /// </summary>
      /// <param name="shortName">The name of the element to be returned.</param>
      /// <returns>Null if no element with the given name is found.</returns>
	  public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Named children are searched in a fixed order: VariationPoint first, then
            // SwAxisConts, then SwValueCont. The first match wins, so a duplicate name found later
            // is hidden. ShortLabel and Category are never searched.
            IAutosarReferrableObject result;
            if (((IApplicationRuleBasedValueSpecification)this).VariationPoint != null)
            {
               result = ((IApplicationRuleBasedValueSpecification)this).VariationPoint[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            result = ((IApplicationRuleBasedValueSpecification)this).SwAxisConts[shortName];
            if (result != null)
            {
               return result;
            }
            if (((IApplicationRuleBasedValueSpecification)this).SwValueCont != null)
            {
               result = ((IApplicationRuleBasedValueSpecification)this).SwValueCont[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            return null;
         }
      }

      /// <summary>
      /// Creates an object to the content model $ShortLabel of the instance.
      /// </summary>
      /// <returns>The newly created object.</returns>
      public IIdentifier CreateShortLabel()
      {
         ((IApplicationRuleBasedValueSpecification)this).ShortLabel = V4xxMain.Factory.CreateIdentifier();
         return ((IApplicationRuleBasedValueSpecification)this).ShortLabel;
      }

      /// <summary>
      /// Creates an object to the content model $VariationPoint of the instance.
      /// </summary>
      /// <returns>The newly created object.</returns>
      public IVariationPoint CreateVariationPoint()
      {
         ((IApplicationRuleBasedValueSpecification)this).VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return ((IApplicationRuleBasedValueSpecification)this).VariationPoint;
      }

      /// <summary>
      /// Creates an object to the content model $Category of the instance.
      /// </summary>
      /// <returns>The newly created object.</returns>
      public IIdentifier CreateCategory()
      {
         ((IApplicationRuleBasedValueSpecification)this).Category = V4xxMain.Factory.CreateIdentifier();
         return ((IApplicationRuleBasedValueSpecification)this).Category;
      }

      /// <summary>
      /// Creates an object to the content model $SwValueCont of the instance.
      /// </summary>
      /// <returns>The newly created object.</returns>
      public IRuleBasedValueCont CreateSwValueCont()
      {
         ((IApplicationRuleBasedValueSpecification)this).SwValueCont = V4xxMain.Factory.CreateRuleBasedValueCont();
         return ((IApplicationRuleBasedValueSpecification)this).SwValueCont;
      }

      #region Visitor methods

      /// <summary>
      /// The implementation of the visitor pattern.
      /// </summary>
      /// <param name="visitor">The visitor instance to accept.</param>
      /// <param name="role">A string describing the role of the called object in the containment in which it is involved.</param>
      [DebuggerNonUserCode]
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (this.IsDeleted)
         {
             // protect this element from visiting if it has been deleted
             return;
         }
         visitor.Visit(this, role);
         // Each step down raises CurrentLevel by one. Children are visited only while CurrentLevel
         // is at most MaxLevel. For example, with MaxLevel 0 only this element is visited.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (((IApplicationRuleBasedValueSpecification)this).ShortLabel != null)
            {
               ((IApplicationRuleBasedValueSpecification)this).ShortLabel.AcceptVisitor(visitor, "ShortLabel");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (((IApplicationRuleBasedValueSpecification)this).VariationPoint != null)
            {
               ((IApplicationRuleBasedValueSpecification)this).VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (((IApplicationRuleBasedValueSpecification)this).Category != null)
            {
               ((IApplicationRuleBasedValueSpecification)this).Category.AcceptVisitor(visitor, "Category");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // An empty axis collection is not visited at all, which matches the writer leaving out
            // an empty SW-AXIS-CONTS.
            if (((IApplicationRuleBasedValueSpecification)this).SwAxisConts.Count > 0)
            {
               ((IApplicationRuleBasedValueSpecification)this).SwAxisConts.AcceptVisitor(visitor, "SwAxisConts");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (((IApplicationRuleBasedValueSpecification)this).SwValueCont != null)
            {
               ((IApplicationRuleBasedValueSpecification)this).SwValueCont.AcceptVisitor(visitor, "SwValueCont");
            }
         }
         // The decrement undoes the increment above. This keeps the level right for siblings
         // visited after this element returns.
         visitor.CurrentLevel--;
      }
      #endregion

      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// The descriptor of the current type.
      /// </summary>
      [DebuggerNonUserCode]
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built once, on first use, and reused after that. The null check
            // has no lock around it.
            if (_typeDescriptor == null)
            {
               // Create the type descriptor for this type.
               _typeDescriptor = new TypeDescriptor(typeof (ApplicationRuleBasedValueSpecification));
               _typeDescriptor.XsdName = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
               _typeDescriptor.QualifiedName = "ApplicationRuleBasedValueSpecification";
               _typeDescriptor.Description = "This meta-class represents rule based values for DataPrototypes typed by ApplicationDataTypes (ApplicationArrayDataType or a compound ApplicationPrimitiveDataType which also boils down to an array-nature).";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRuleBasedValueSpecificationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositeRuleBasedValueArgumentHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // This list sets the order of the property descriptors. It matches the order used
               // by the visitor, the writer and the reader.
               _typeDescriptor.PropertyDescriptors.Add(IValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["Category"]);
               _typeDescriptor.PropertyDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["SwAxisConts"]);
               _typeDescriptor.PropertyDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor.PropertyDescriptors["SwValueCont"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor of this instance.
      /// </summary>
      /// <returns>The type descriptor of this instance.</returns>
      [DebuggerNonUserCode]
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value of a specific property of this instance.
      /// </summary>
      /// <param name="propertyName">Name of the property to get the value of.</param>
      /// <param name="found">(Output) Gets whether such a property was found.</param>
      /// <returns>Returns the value of the property if found.</returns>
      [DebuggerNonUserCode]
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Properties held by the base class take precedence over the ones defined here.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         switch (propertyName)
         {
            case "ShortLabel":
               found = true;
               return ((IApplicationRuleBasedValueSpecification)this).ShortLabel;
            case "VariationPoint":
               found = true;
               return ((IApplicationRuleBasedValueSpecification)this).VariationPoint;
            case "Category":
               found = true;
               return ((IApplicationRuleBasedValueSpecification)this).Category;
            case "SwAxisConts":
               found = true;
               return ((IApplicationRuleBasedValueSpecification)this).SwAxisConts;
            case "SwValueCont":
               found = true;
               return ((IApplicationRuleBasedValueSpecification)this).SwValueCont;
            default:
               found = false;
               break;
         }
         return null;
      }

      /// <summary>
      /// Sets a specific property of this instance.
      /// </summary>
      /// <param name="propertyName">Name of the property to be set.</param>
      /// <param name="value">The value the property should be set to.</param>
      /// <returns>Returns false if the property is not found, true if the property could be set.</returns>
      [DebuggerNonUserCode]
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class gets the first chance at every name, so a property it already handles
         // never reaches this switch.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case "ShortLabel":
               ((IApplicationRuleBasedValueSpecification)this).ShortLabel = value as IIdentifier;
               return true;
            case "VariationPoint":
               ((IApplicationRuleBasedValueSpecification)this).VariationPoint = value as IVariationPoint;
               return true;
            case "Category":
               ((IApplicationRuleBasedValueSpecification)this).Category = value as IIdentifier;
               return true;
            case "SwAxisConts":
               ((IApplicationRuleBasedValueSpecification)this).SwAxisConts.Clear();
               // A value that is not an IEnumerable<IRuleBasedAxisCont> makes this "as" yield
               // null, so GetEnumerator throws. The Clear above has already run by then, so the
               // existing items are lost.
               var enumValue = (value as IEnumerable<IRuleBasedAxisCont>).GetEnumerator();
               while (enumValue.MoveNext())
               {
                  var item = enumValue.Current;
                  ((IApplicationRuleBasedValueSpecification)this).SwAxisConts.Add(item);
               }
               return true;
            case "SwValueCont":
               ((IApplicationRuleBasedValueSpecification)this).SwValueCont = value as IRuleBasedValueCont;
               return true;
         }
         return false;
      }

      /// <summary>
      /// Deletes an aggregated child object.
      /// If the given child is null, this parent object will be deleted itself.
      /// <remarks>When a new item is created and added to a collection using the Add method, it 
      /// is actually added to the list only when one of the properties of the
      /// new item gets assigned a value. To cancel the addition of a newly 
      /// created item to the collection, DeleteChild method can be called with
      /// the newly created item.</remarks>
      /// </summary>
      /// <param name="objectToBeDeleted">The aggregated object to be deleted.  If it is null, the parent object will be deleted itself.</param>
      [DebuggerNonUserCode]
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child is cleared of its own children and marked deleted before it is detached. The
         // visitor skips any element whose IsDeleted flag is set.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if ((objectToBeDeleted == null) || (((IApplicationRuleBasedValueSpecification)this).ShortLabel == objectToBeDeleted))
         {
            ((IApplicationRuleBasedValueSpecification)this).ShortLabel = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (((IApplicationRuleBasedValueSpecification)this).VariationPoint == objectToBeDeleted))
         {
            ((IApplicationRuleBasedValueSpecification)this).VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (((IApplicationRuleBasedValueSpecification)this).Category == objectToBeDeleted))
         {
            ((IApplicationRuleBasedValueSpecification)this).Category = null;
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || ((IApplicationRuleBasedValueSpecification)this).SwAxisConts.Contains(objectToBeDeleted as IRuleBasedAxisCont))
         {
            ((IApplicationRuleBasedValueSpecification)this).SwAxisConts.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if ((objectToBeDeleted == null) || (((IApplicationRuleBasedValueSpecification)this).SwValueCont == objectToBeDeleted))
         {
            ((IApplicationRuleBasedValueSpecification)this).SwValueCont = null;
         }
         else
         {
            // Reached when a non-null object is held in none of the five slots, including an
            // object that is not an IRuleBasedAxisCont at all.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }

      /// <summary>
      /// Writes the (content) elements of this element. 
      /// Does the output for all content model elements and calls the base classes so all elements contained in this instance
      /// are written.
      /// </summary>
      /// <param name="xmlWriter">Specifies the XmlWriter to write to.</param>
      [DebuggerNonUserCode]
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base elements are written first, followed by the elements below in a fixed order.
         // ReadElementsFromXml expects that same order.
         base.WriteElementsAsXml(xmlWriter);
         if (((IApplicationRuleBasedValueSpecification)this).ShortLabel != null)
         {
            xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.ArNamespaceUrl);
            ((IApplicationRuleBasedValueSpecification)this).ShortLabel.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (((IApplicationRuleBasedValueSpecification)this).VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IApplicationRuleBasedValueSpecification)this).VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (((IApplicationRuleBasedValueSpecification)this).Category != null)
         {
            xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
            ((IApplicationRuleBasedValueSpecification)this).Category.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // An empty collection is left out entirely, so no empty SW-AXIS-CONTS element is written.
         if (((IApplicationRuleBasedValueSpecification)this).SwAxisConts.Count > 0)
         {
            xmlWriter.WriteStartElement("SW-AXIS-CONTS", XmlFormatHelpers.ArNamespaceUrl);
            // The cast to the concrete RuleBasedAxisCont throws if the collection holds any other
            // implementation of IRuleBasedAxisCont.
            foreach (RuleBasedAxisCont item in ((IApplicationRuleBasedValueSpecification)this).SwAxisConts)
            {
               xmlWriter.WriteStartElement("RULE-BASED-AXIS-CONT", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (((IApplicationRuleBasedValueSpecification)this).SwValueCont != null)
         {
            xmlWriter.WriteStartElement("SW-VALUE-CONT", XmlFormatHelpers.ArNamespaceUrl);
            ((IApplicationRuleBasedValueSpecification)this).SwValueCont.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the (content) elements of this element from the given XmlReader.
      /// <remarks>When the CanRead property of the XmlReader is true, this method does not read the next node by itself.</remarks>
      /// </summary>
      /// <param name="xmlReader">Specifies the XmlReader to read from.</param>
      [DebuggerNonUserCode]
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Elements are tested once each, in a fixed order: SHORT-LABEL, VARIATION-POINT,
         // CATEGORY, SW-AXIS-CONTS, SW-VALUE-CONT. An element that comes earlier in the stream
         // than this order allows is not taken up by this method.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
         {
            ((IApplicationRuleBasedValueSpecification)this).ShortLabel = this.CreateShortLabel();
            ((IApplicationRuleBasedValueSpecification)this).ShortLabel.ReadFromXml(xmlReader);
            // This Read steps past the closing node of the child that was just read. The reader
            // then rests on the next candidate sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            ((IApplicationRuleBasedValueSpecification)this).VariationPoint = this.CreateVariationPoint();
            ((IApplicationRuleBasedValueSpecification)this).VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
         {
            ((IApplicationRuleBasedValueSpecification)this).Category = this.CreateCategory();
            ((IApplicationRuleBasedValueSpecification)this).Category.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-AXIS-CONTS")
         {
            // An empty SW-AXIS-CONTS element has no closing tag of its own. Entering the loop here
            // would read past it and never meet the EndElement that stops the loop.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RULE-BASED-AXIS-CONT")
                  {
                     ((IApplicationRuleBasedValueSpecification)this).SwAxisConts.AddNew().ReadFromXml(xmlReader);
					 // Each RULE-BASED-AXIS-CONT child leaves the reader on its own closing node,
					 // so this Read moves to the next sibling. Without it the loop would see the
					 // same end tag again and hand it to HandleUnexpectedXmlNode.
					 xmlReader.Read();
                  }
                  else
                  {
                     if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SW-AXIS-CONTS")
                     {
                        break;
                     }
                     // Any node inside SW-AXIS-CONTS other than an axis content or the closing tag
                     // goes to the shared handler. The loop can only end if that handler moves the
                     // reader forward or throws.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-AXIS-CONTS");
                  }
               }
            }
            // This one Read serves both shapes of SW-AXIS-CONTS. It steps past the closing tag of
            // a filled element, or past the self-closing tag of an empty one, so the next check
            // starts on the following sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-VALUE-CONT")
         {
            ((IApplicationRuleBasedValueSpecification)this).SwValueCont = this.CreateSwValueCont();
            ((IApplicationRuleBasedValueSpecification)this).SwValueCont.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
   }
}
