namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System.Collections.Generic;

   /// <summary>
   /// This represents a container for collection EndToEndProtectionInformation. [LifeCycleStatus = OBSOLETE!!!]    
   /// </summary>
   public  class EndToEndProtectionSet : AutosarIdentifiableObject, IEndToEndProtectionSet
   {

      private IVariationPoint _variationPoint;
      private IEndToEndProtectionCollection _endToEndProtections;

      /// <summary>
      /// Constructor
      /// </summary>
      public EndToEndProtectionSet()
      {
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="parent">The parent.</param>
      public EndToEndProtectionSet(IAutosarObjectBase parent) : base (parent)
      {
      }
      
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="shortName">Name of the short.</param>
      public EndToEndProtectionSet(string shortName) : base (shortName)
      {
      }

      /// <summary>
      /// VariationPoint.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
         set
         {
            _variationPoint = value;
            // The parent link is set only on assignment. Replacing or clearing the variation point
            // does not reset the ParentElement of the previous value.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      
      /// <summary>
      /// Collection of EndToEndProtectionInformation.
      /// </summary>
      public IEndToEndProtectionCollection EndToEndProtections 
      {
         get 
         { 
            // The collection is created lazily with this object as owner. Reading the property,
            // including from Count checks during traversal or writing, always yields a non-null
            // collection.
            if (_endToEndProtections == null)
            {
               _endToEndProtections = new EndToEndProtectionCollection(this);
            }
            return _endToEndProtections;
         }
      }
      /// <summary>
      /// Gets an instance of an element.
      /// </summary>
      /// <param name="shortName">Name of the short.</param>
      /// <returns></returns>
      public override IAutosarReferrableObject this[string shortName] 
      { 
         get 
         { 
            // EndToEndProtection
            IAutosarReferrableObject element = EndToEndProtections[shortName];
            if (element != null)
               return element;
            
            // Desc
            if (this.Desc != null)
            {
               element = Desc[shortName];
               if (element != null)
                  return element;
            }
            
            // AdminData
            if (this.AdminData != null)
            {
               element = AdminData[shortName];
               if (element != null)
                  return element;
            }
            
            // Introduction
            if (this.Introduction != null)
            {
               element = Introduction[shortName];
               if (element != null)
                  return element;
            }
            
            // Annotations
            element = this.Annotations[shortName];
            if (element != null)
               return element;
            
            // VariationPoint
            if (this.VariationPoint != null)
            {
               element = VariationPoint[shortName];
               if (element != null)
                  return element;
            }
            
            return null;
         } 
      }
      #region Create

      public IVariationPoint CreateVariationPoint()
      {
        VariationPoint = V4xxMain.Factory.CreateVariationPoint();
        return VariationPoint;    
      }

      #endregion //Create

      /// <summary>
      /// Accepts a visitor to iterate the model tree.
      /// </summary>
      /// <param name="visitor">The visitor.</param>
      /// <param name="role">The role.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted elements and their subtrees are skipped entirely.
         if (IsDeleted)
            return;  

         visitor.Visit(this, role);
         // The level is raised before the children are visited and restored at the end. This keeps
         // the depth balanced for sibling elements.
         visitor.CurrentLevel++;
         // The same depth check is repeated for every member. Visitors that change CurrentLevel or
         // MaxLevel during a visit therefore affect the members that come after it.
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Acceptor ShortNameFragments
            if (ShortNameFragments.Count > 0)
               ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Acceptor LongName
            if (LongName != null)
               LongName.AcceptVisitor(visitor, "LongName");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Acceptor Desc
            if (Desc != null)
               Desc.AcceptVisitor(visitor, "Desc");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Acceptor AdminData
            if (AdminData != null)
               AdminData.AcceptVisitor(visitor, "AdminData");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Acceptor Introduction
            if (Introduction != null)
               Introduction.AcceptVisitor(visitor, "Introduction");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Acceptor Annotations
            if (Annotations.Count > 0)
               Annotations.AcceptVisitor(visitor, "Annotations");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Acceptor VariationPoint
            if (VariationPoint != null)
               VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Acceptor EndToEndProtections
            if (EndToEndProtections.Count > 0)
               EndToEndProtections.AcceptVisitor(visitor, "EndToEndProtections");
         }

         visitor.CurrentLevel--;
      }
      #region Metadata
      /// <summary>
      /// Type descriptor
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      /// <value>The type descriptor.</value>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built lazily on first access. BaseTypeDescriptor and the helper
            // descriptors it reads must already be constructible at that point.
            if (_typeDescriptor == null )
            {
               _typeDescriptor = new TypeDescriptor(typeof(EndToEndProtectionSet));
               _typeDescriptor.XsdName = "END-TO-END-PROTECTION-SET";
               _typeDescriptor.QualifiedName = "EndToEndProtectionSet";
               _typeDescriptor.Description = "This represents a container for collection EndToEndProtectionInformation. [LifeCycleStatus = OBSOLETE!!!]";
               _typeDescriptor.RecommendedPackage = "EndToEndProtectionSets";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               
               _typeDescriptor.LifeCycleStatus = "obsolete";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEndToEndProtectionSetHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Only the two members declared by this class are added. Inherited properties are
               // reached through the base type descriptor.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IEndToEndProtectionSetHelper.TypeDescriptor.PropertyDescriptors["EndToEndProtections"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      /// <returns>The type descriptor</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {  
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the interface item by the name of the property.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found">if set to <c>true</c> [found].</param>
      /// <returns></returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties are looked up first, so a name defined there hides any case of the same
         // name below.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }

         switch (propertyName)
         {
            case "VariationPoint":
               found = true;
               return VariationPoint;

            case "EndToEndProtections":
               found = true;
               return EndToEndProtections;

            default:
               found = false;
               return null;
         }
      }

      /// <summary>
      /// Sets interface item by the name of the property.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">The value.</param>
      /// <returns></returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Members inherited from the base take precedence. An unknown name returns false here, so
         // the caller can detect it.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case "VariationPoint":
               // A value of another type is stored as null, which clears the variation point.
               VariationPoint = value as IVariationPoint;
               return true;

            // The whole collection is replaced by the contents of the given sequence. A value that
            // is not a sequence of protections fails at the cast before anything is added, but
            // only after the existing entries have been cleared. Once it applied the value this case
            // returns true.
            case "EndToEndProtections":
               {
                  EndToEndProtections.Clear();
                  var enumerator = (value as IEnumerable<IEndToEndProtection>).GetEnumerator();
                  while (enumerator.MoveNext())
                  {
                     var item = enumerator.Current;
                     EndToEndProtections.Add(item);
                  }
               }
               return true;
         }
         return false;
      }
      #endregion

      #region Delete
      /// <summary>
      /// Deletes the given child.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Delete the child element and its containment children (if any)
         if (objectToBeDeleted != null)
         {
            // Passing null makes the child clear its own contained members before it is flagged as
            // deleted. On this class a null argument matches every branch below, so every child is
            // cleared before the method returns.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // ShortNameFragments
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         // LongName
         if (objectToBeDeleted == null || ReferenceEquals(LongName, objectToBeDeleted))
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }

         // Desc
         if (objectToBeDeleted == null || ReferenceEquals(Desc, objectToBeDeleted))
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }

         // AdminData
         if (objectToBeDeleted == null || ReferenceEquals(AdminData, objectToBeDeleted))
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }

         // Introduction
         if (objectToBeDeleted == null || ReferenceEquals(Introduction, objectToBeDeleted))
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }

         // Annotations
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         // VariationPoint
         if (objectToBeDeleted == null || ReferenceEquals(VariationPoint, objectToBeDeleted))
         {
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }

         // EndToEndProtections
         if (objectToBeDeleted == null || EndToEndProtections.Contains(objectToBeDeleted as IEndToEndProtection))
         {
            EndToEndProtections.DeleteChild(objectToBeDeleted);
            return;
         }

         // This is reached only when a non-null object is not a direct child. By then it has
         // already been marked deleted and its own children have been cleared.
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");  
      }
      #endregion //Delete

      /// <summary>
      /// Writes the elements as XML to an XML writer.
      /// </summary>
      /// <param name="xmlWriter">The XML writer to be written to.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // VariationPoint
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // EndToEndProtections
         if (EndToEndProtections.Count > 0)
         {
            xmlWriter.WriteStartElement("END-TO-END-PROTECTIONS", XmlFormatHelpers.ArNamespaceUrl);
            // The foreach casts each entry to the concrete EndToEndProtection type. Entries of
            // another implementation of the interface would fail here.
            foreach (EndToEndProtection endToEndProtection in EndToEndProtections)
            {
               xmlWriter.WriteStartElement("END-TO-END-PROTECTION", XmlFormatHelpers.ArNamespaceUrl);
               endToEndProtection.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the element from an XML reader.
      /// </summary>
      /// <param name="xmlReader">The XML reader to be read from.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // VariationPoint
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the property and sets this object as the
            // parent. The assignment here stores the same instance again.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            // This steps past the variation point's end tag so the protections check sees the next
            // element.
            xmlReader.Read();
         }

         // EndToEndProtections
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-TO-END-PROTECTIONS")
         {
            // A self-closing collection element has no children and no end tag. Reading into it
            // would treat the next sibling as content.
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read(); // read the next element
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "END-TO-END-PROTECTION")
                  {
                     // Each entry is created in the collection first and then filled from the
                     // reader. The following Read steps past that entry's end tag, so the loop
                     // stays positioned on the next sibling or on the closing collection tag.
                     EndToEndProtections.AddNew(null).ReadFromXml(xmlReader);             
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "END-TO-END-PROTECTIONS")
                  {
                     break; // the loop
                  }
                  else
                  {
                     // Any other node inside the collection goes to the shared handler. That
                     // handler has to advance the reader, or this loop never ends.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "END-TO-END-PROTECTIONS");
                  }
               }
            }
            // This consumes the closing collection tag or the self-closing element. For an empty
            // element the inner loop is skipped, because no separate end tag follows it.
            xmlReader.Read();
         }
      }
   }
}
