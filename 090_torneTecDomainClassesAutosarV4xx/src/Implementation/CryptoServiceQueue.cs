namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Linq;
   using torneTec.DomainClasses;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   /// <summary>
   /// This meta-class has the ability to represent a crypto queue.
   /// </summary>
   public class CryptoServiceQueue : AutosarIdentifiableObject, ICryptoServiceQueue
   {
      #region Fields

      /// <summary>
      /// Held by this object. The setter makes this object its parent element, so one variation
      /// point must not be shared between two queues.
      /// </summary>
      private torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint;

      /// <summary>
      /// Stored as text, not as a number, so a value that fails the positive-integer check is still
      /// kept and written back unchanged.
      /// </summary>
      private string _queueSize;

      #endregion Fields

      /// <summary>
      /// Initializes a new instance of the <see cref="CryptoServiceQueue"/> class.
      /// </summary>
      public CryptoServiceQueue()
          : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="CryptoServiceQueue"/> class.
      /// </summary>
      /// <param name="parent">The parent object.</param>
      public CryptoServiceQueue(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
          : base(parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="CryptoServiceQueue"/> class.
      /// </summary>
      /// <param name = "shortName">The <see cref = "AutosarIdentifiableObject" /> object's short name.</param>
      public CryptoServiceQueue(string shortName)
          : base(shortName)
      {
      }

      #region IHasVariationPoint Members

      /// <summary>
      /// Gets or sets the variation point object.
      /// </summary>
      public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
      {
         get
         {
            return this._variationPoint;
         }

         set
         {
            this._variationPoint = value;

            // A null value only clears the field. A previously assigned variation point keeps its
            // old parent element.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      #endregion IHasVariationPoint Members

      #region ICryptoServiceQueue Members

      /// <summary>
      /// Gets or sets the queue size.
      /// </summary>
      public string QueueSize
      {
         get
         {
            return this._queueSize;
         }

         set
         {
            // A value that fails the check is reported to the validator but still stored.
            // Validation never rejects the assignment, so a read-then-write round trip keeps
            // invalid input as it was.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "QueueSize", value, null));
            }

            this._queueSize = value;
         }
      }

      #endregion ICryptoServiceQueue Members

      /// <summary>
      /// Gets the <see cref="IAutosarReferrableObject"/> with the given <see cref="IReferrable.ShortName"/>
      /// from the list of sub-objects.
      /// </summary>
      /// <param name="shortName">The short name of the requested object.</param>
      /// <returns>The sub-element with the short name given.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         // Searches the sub-objects in a fixed order (Desc, AdminData, Introduction, Annotations,
         // VariationPoint) and returns the first match. If two sub-objects share a short name, the
         // earlier one in this order wins. Returns null when nothing matches.
         get
         {
            IAutosarReferrableObject result;



            if (this.Desc != null)
            {
               result = this.Desc[shortName];
               if (result != null)
               {
                  return result;
               }
            }

            if (this.AdminData != null)
            {
               result = this.AdminData[shortName];
               if (result != null)
               {
                  return result;
               }
            }

            if (this.Introduction != null)
            {
               result = this.Introduction[shortName];
               if (result != null)
               {
                  return result;
               }
            }

            // Annotations is dereferenced without a null check, unlike the optional sub-objects
            // above, so it must always be a non-null collection.
            result = this.Annotations[shortName];
            if (result != null)
            {
               return result;
            }

            if (this.VariationPoint != null)
            {
               result = this.VariationPoint[shortName];
               if (result != null)
               {
                  return result;
               }
            }
            return null;
         }
      }

      /// <summary>
      /// Creates an instance of variation point and returns it.
      /// </summary>
      /// <returns>The created variation point.</returns>
      public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
      {
         // Assigning through the property rather than the field makes this object the parent of
         // the new variation point. Any previous variation point is replaced.
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }

      /// <summary>
      /// Accept operation of visitor pattern.
      /// </summary>
      /// <param name="visitor">The visitor instance.</param>
      /// <param name="role">The role of traversed property.</param>
      public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
      {
         // A deleted object and its whole subtree are skipped, and the visitor's level is not
         // changed.
         if (this.IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);
         // Children are one level deeper than this object. Each child is visited only while
         // CurrentLevel is at most MaxLevel. For example, with MaxLevel 0 only this object is
         // visited, because the level becomes 1 before any child is checked.
         visitor.CurrentLevel++;

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
         {
            this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
         {
            this.LongName.AcceptVisitor(visitor, "LongName");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
         {
            this.Desc.AcceptVisitor(visitor, "Desc");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
         {
            this.AdminData.AcceptVisitor(visitor, "AdminData");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
         {
            this.Introduction.AcceptVisitor(visitor, "Introduction");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
         {
            this.Annotations.AcceptVisitor(visitor, "Annotations");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
         {
            this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }

         // Restores the level raised above, so sibling objects are visited at the same depth.
         // Every path that raises the level must reach this line.
         visitor.CurrentLevel--;
      }

      #region TypeDescriptor

      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the type descriptor, which holds the descriptions of each sub-element.
      /// </summary>
      public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built lazily on first access and cached for all instances. The check and assignment
            // are not synchronized.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CryptoServiceQueue));
               _typeDescriptor.XsdName = "CRYPTO-SERVICE-QUEUE";
               _typeDescriptor.QualifiedName = "CryptoServiceQueue";
               _typeDescriptor.Description = @"This meta-class has the ability to represent a crypto queue.";
               _typeDescriptor.RecommendedPackage = "CryptoServiceQueues";
               _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";



               // Registers the interface descriptors this type realizes, used for lookup by
               // interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoServiceQueueHelper.TypeDescriptor);









               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);





               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);




               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);






               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);



               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               // ---  Override elements --- 

               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               // Only the two properties declared at this level are added here. Inherited
               // properties come through the base type descriptor.
               _typeDescriptor.PropertyDescriptors.Add(ICryptoServiceQueueHelper.TypeDescriptor.PropertyDescriptors["QueueSize"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor for this instance, which holds the description of the properties of this instance.
      /// </summary>
      /// <returns>The type descriptor.</returns>
      public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #region GetPropertyValue

      /// <summary>
      /// Gets the value of the property with the given name.
      /// </summary>
      /// <param name="propertyName">The name of the requested property.</param>
      /// <param name="found">Indicates whether this instance contains a the requested property or not.</param>
      /// <returns>The value of the requested property or null if it wasn't found.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Properties known to the base type take precedence. This type is only asked when the
         // base reports it did not find the name.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         if (propertyName == "VariationPoint")
         {
            found = true;
            return this.VariationPoint;
         }
         else if (propertyName == "QueueSize")
         {
            found = true;
            return this.QueueSize;
         }
         // Resets the flag in case the base call left it set for an unknown name.
         found = false;
         return null;
      }

      #endregion GetPropertyValue

      #region SetPropertyValue

      /// <summary>
      /// Sets the value of the property with the given name.
      /// </summary>
      /// <param name="propertyName">The name of the property to set.</param>
      /// <param name="value">The value to assign to the property.</param>
      /// <returns>True if the property could be found and the setting was successful,
      /// otherwise false.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base type gets the first chance to handle the name, so a name defined at both
         // levels is set by the base.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "VariationPoint")
         {
            // A value of the wrong type becomes null through the cast. That clears the variation
            // point and still returns true.
            this.VariationPoint = value as torneTec.DomainClasses.Autosar.V4xx.IVariationPoint;
            return true;
         }
         else if (propertyName == "QueueSize")
         {
            // A non-string value is stored as null. The null also passes through the validation in
            // the setter.
            this.QueueSize = value as string;
            return true;
         }
         return false;
      }

      #endregion SetPropertyValue

      #region DeleteChild

      /// <summary>
      /// Deletes the child object from the object's sub-object list.
      /// </summary>
      /// <param name="objectToBeDeleted">The child to be deleted.</param>
      public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
      {
         // Deletes the child's own subtree first by passing null, then marks the child as deleted
         // so visitors skip it.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))
         {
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
         if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IAnnotation))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
         {
            this.VariationPoint = null;
            return;
         }
         else
         {
            // we should never come here
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }

      #endregion DeleteChild
      #endregion TypeDescriptor

      #region ReadWrite

      #region WriteElementsAsXml

      /// <summary>
      /// Writes the sub-elements of this instance as XML into the XML writer.
      /// </summary>
      /// <param name="xmlWriter">The XML writer.</param>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // Elements are written in a fixed order, variation point first and then queue size. The
         // read side expects exactly this order.
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Tests the field rather than the property, so an unset size produces no element. An
         // empty string still produces an empty element.
         if (this._queueSize != null)
         {
            xmlWriter.WriteStartElement("QUEUE-SIZE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.QueueSize);
            xmlWriter.WriteEndElement();
         }
      }

      #endregion WriteElementsAsXml

      #region ReadElementsFromXml

      /// <summary>
      /// Reads the sub-elements of this instance from XML.
      /// </summary>
      /// <param name="xmlReader">The XML reader.</param>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Elements are matched one at a time in write order. An element that is out of order or
         // unknown is left for the caller and not consumed here.
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
            && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the property, so this assignment sets the same
            // instance a second time.
            this.VariationPoint = this.CreateVariationPoint();
            ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
            // Moves past the end of the VARIATION-POINT element so that the next check sees the
            // following sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == System.Xml.XmlNodeType.Element
            && xmlReader.LocalName == "QUEUE-SIZE")
         {
            // A self-closing QUEUE-SIZE element leaves the size unchanged. The read below then
            // only steps past the element.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "QUEUE-SIZE");
               // Assigning through the property runs the positive-integer validation on the value
               // read from the file.
               this.QueueSize = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }

      #endregion ReadElementsFromXml
      #endregion ReadWrite
   }
}
