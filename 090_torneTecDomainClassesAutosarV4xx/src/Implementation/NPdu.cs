/*
 * Holds one N-PDU element (the XSD name set in its type descriptor) of the model. It has an
 * optional variation point, an optional contained-IPdu-properties child, and three length-related
 * values kept as strings and validated when assigned. The base class handles the identifiable
 * parts. Child objects are linked back through ParentElement whenever they are assigned, and the
 * Create methods, the property-by-name setter and the XML reader all go through those setters. The
 * same five properties are handled by lookup by name, visitor traversal, deletion, the type
 * descriptor and XML output and input, and each of these runs the base class part first. XML
 * writing and reading use one fixed element order, which both methods must keep.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class NPdu
                    : 
                    AutosarIdentifiableObject,
                    INPdu
   {
      #region Fields
	    /// <summary>
	    /// Assigning a child through the property makes this instance its ParentElement. Assigning
	    /// null only clears the field; the ParentElement of the old child is not touched.
	    /// </summary>
	    private IVariationPoint _variationPoint;
		/// <summary>
		/// These values are stored as the raw text used in XML, not as parsed numbers. A null field
		/// means the element is absent, and WriteElementsAsXml then leaves it out.
		/// </summary>
		private string _hasDynamicLength;
		private string _length;
		private string _metaDataLength;
		private IContainedIPduProps _containedIPduProps;
	  

      /// <summary>
      /// Shared by every NPdu instance and filled the first time TypeDescriptor is read. The
      /// instance method GetTypeDescriptor returns this same object.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
	   #endregion

      #region Constructors
      public NPdu()
      {
      }

      public NPdu(IAutosarObjectBase parent)
          : base(parent)
      {
      }

      public NPdu(string shortName)
         : base(shortName)
      {
      }
      #endregion
      #region Properties
			        /// <summary>
		/// Gets or sets the "VariationPoint" element. 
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
               // The null check lets callers clear the slot; a non-null child is re-parented to
               // this object even if it was attached elsewhere before.
               if (value != null)
               {
				   value.ParentElement = this;
			   }
			}
		}
			        /// <summary>
		/// Gets or sets the "HasDynamicLength" element. 
		/// </summary>
		[PatternConstraint(@"true|false")]
		public string HasDynamicLength
		{
			get
			{
				return _hasDynamicLength;
			}
			set
			{
                // The check only reports a problem. A rejected value still reaches the field
                // below, after a pattern-failure message naming this element's path and the
                // property has been submitted to the shared validator.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
					FoundationMain.Validator.SubmitMessage(
						this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							ElementPath, "HasDynamicLength", value, null));
                }
                _hasDynamicLength = value;
            
			}
		}
			        /// <summary>
		/// Gets or sets the "Length" element. 
		/// </summary>
		[PatternConstraint(@"unlimited|((INF|0|[1-9]\d*)((\s+(INF|0|[1-9]\d*))*))")]
		public string Length
		{
			get
			{
				return _length;
			}
			set
			{
                // The attribute above documents the accepted form: "unlimited", or one or more
                // whitespace-separated items that are each INF, 0 or an integer with no leading
                // zero, such as "8" or "0 64". By that pattern "08" does not match. As with
                // HasDynamicLength, a rejected value is still stored.
                if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
                {
					FoundationMain.Validator.SubmitMessage(
						this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							ElementPath, "Length", value, null));
                }
                _length = value;
            
			}
		}
			        /// <summary>
		/// Gets or sets the "MetaDataLength" element. 
		/// </summary>
		[PatternConstraint(@"0|[1-9]\d*")]
		public string MetaDataLength
		{
			get
			{
				return _metaDataLength;
			}
			set
			{
                // The pattern admits "0" and integers without a leading zero, such as "4", but not
                // "04" or "-1". A failure produces the same non-blocking validator message as the
                // other two string properties.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
					FoundationMain.Validator.SubmitMessage(
						this,
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
							ElementPath, "MetaDataLength", value, null));
                }
                _metaDataLength = value;
            
			}
		}
			        /// <summary>
		/// Gets or sets the "ContainedIPduProps" element. 
		/// </summary>
        public IContainedIPduProps ContainedIPduProps
		{
			get
			{
				return _containedIPduProps;
			}
			set
			{
			   _containedIPduProps = value;
               // Same parent-linking rule as VariationPoint: only a non-null value gets its
               // ParentElement set.
               if (value != null)
               {
				   value.ParentElement = this;
			   }
			}
		}
	  
      #endregion
	  
      #region Indexer implementation

      /// <summary>
      /// Gets a sub-object of this object using its short name.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject foundReferrableObject;
            // Sub-objects are searched in a fixed order and the first non-null hit wins. A short
            // name present both under Desc and in an annotation therefore resolves to the one
            // under Desc.
            if (Desc != null)
            {
               foundReferrableObject = Desc[shortName];
               if (foundReferrableObject != null)
               {
                  return foundReferrableObject;
               }
            }

            if (AdminData != null)
            {
               foundReferrableObject = AdminData[shortName];
               if (foundReferrableObject != null)
               {
                  return foundReferrableObject;
               }
            }

            if (Introduction != null)
            {
               foundReferrableObject = Introduction[shortName];
               if (foundReferrableObject != null)
               {
                  return foundReferrableObject;
               }
            }

            // Annotations is a collection, and its own indexer searches its items for the short
            // name.
            foundReferrableObject = Annotations[shortName];
            if (foundReferrableObject != null)
            {
               return foundReferrableObject;
            }
            if (VariationPoint != null)
            {
               foundReferrableObject = VariationPoint[shortName];
               if (foundReferrableObject != null)
               {
                  return foundReferrableObject;
               }
            }

            // Reached only when none of the searched children holds a referrable object with that
            // short name.
            return null;
         }
      }
      #endregion
      #region Methods related to elements

	  			/// <summary>
	  			/// Replaces any existing VariationPoint with a fresh factory instance and returns
	  			/// it. The old child is simply dropped from this object, and the setter links the
	  			/// new one back to this instance.
	  			/// </summary>
	  			public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
							/// <summary>
							/// Works like CreateVariationPoint for the ContainedIPduProps slot;
							/// ReadElementsFromXml also uses it before filling the child from XML.
							/// </summary>
							public IContainedIPduProps CreateContainedIPduProps()
		{
			this.ContainedIPduProps = V4xxMain.Factory.CreateContainedIPduProps();
			return this.ContainedIPduProps;
		}
	  
      #endregion

	  
	  #region Implementation of IVisitable

      /// <summary>
      /// Objects flagged as deleted are skipped together with their whole subtree. Otherwise this
      /// object is visited first, and then each present child in the order below, passing its role
      /// name. Children are visited only while CurrentLevel does not exceed MaxLevel. For example,
      /// with MaxLevel 1 and CurrentLevel 0 on entry, this object is visited and the level rises to
      /// 1, so the children are visited. Inside each child the level becomes 2, so that child's own
      /// children are not visited.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if ((IsDeleted))
         {
            return;
         }

         visitor.Visit(this, role);

         // The increment here and the decrement at the end must stay paired so that siblings
         // visited afterwards see the same level as this object did.
         visitor.CurrentLevel++;

         // Empty collections are skipped by their Count, and single children by a null test. The
         // string properties are not visited at all.
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
         {
            ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
		 {
            ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
		 {
            ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
		 {
            ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
		 {
            ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
         {
            ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
		 {
            ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContainedIPduProps != null)
		 {
            ((IAutosarObjectBase)this.ContainedIPduProps).AcceptVisitor(visitor, "ContainedIPduProps");
         }

         // Restores the level the caller passed in.
         visitor.CurrentLevel--;
      }

      #endregion
      #region Implementation of IAutosarObject

	  	  #endregion

      #region Implementation of IExtensibleXmlObject

      #endregion
      #region Implementation of IHasTypeDescriptor

	  public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Lazy creation on first access; later calls return the cached descriptor unchanged.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(NPdu));
               _typeDescriptor.XsdName = @"N-PDU";
               _typeDescriptor.QualifiedName = @"NPdu";
               _typeDescriptor.Description = 
                 @"This is a Pdu of the Transport Layer. The main purpose of the TP Layer is to segment and reassemble IPdus.";
               _typeDescriptor.RecommendedPackage = 
                 @"Pdus";
			                              // Chains to the base class descriptor, so that
			                              // information declared for the inherited identifiable
			                              // properties is not repeated here.
			                              _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
			               _typeDescriptor.LifeCycleStatus = "valid";
                                                // Records every interface this class realizes, from
                                                // its own interface up through the base interfaces,
                                                // so that tools can ask the descriptor whether an
                                                // NPdu fulfils a given interface.
                                                _typeDescriptor.RealizedInterfaceDescriptors.Add(INPduHelper.TypeDescriptor);
                                                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduHelper.TypeDescriptor);
                                                _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
                                                _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                                                _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                                                _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                                                _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                                                _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                                                _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                                                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                                                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                                                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                                                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                                                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                                                _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // Initialize property-related fields of this current TypeDescriptor
				                 _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                                 // The property descriptors are borrowed from the interface helper
                                 // descriptors by key. Each name used here must match a key in the
                                 // helper that declares that property.
                                 _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["HasDynamicLength"]);
                                 _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["Length"]);
                                 _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["MetaDataLength"]);
                                 _typeDescriptor.PropertyDescriptors.Add(IIPduHelper.TypeDescriptor.PropertyDescriptors["ContainedIPduProps"]);
			                           }
            // Every later call skips the block above and returns the descriptor built on the first
            // call.
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the type descriptor information for the current instance.
      /// </summary>
      /// <returns>An <see cref="ITypeDescriptor"/> containing information about the type descriptor of the current instance.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Returns the static descriptor, so callers holding only a base reference still get the
         // NPdu descriptor.
         return TypeDescriptor;
      }
      #endregion

      #region Implementation of IManagableProperties

      /// <summary>
      /// Returns the value of the specified property.
      /// </summary>
      /// <param name="propertyName">The name of the property whose value is to be returned.</param>
      /// <param name="found">Returns true if the property was found, otherwise false.</param>
      /// <returns>The property's value, if it was found, otherwise null.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so any name it handles never reaches the checks below,
         // which cover only the five properties declared here.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
                 if (propertyName == "VariationPoint")
		 {
			 found = true;
			 return this.VariationPoint;
		 }
                          if (propertyName == "HasDynamicLength")
		 {
			 found = true;
			 return this.HasDynamicLength;
		 }
                          if (propertyName == "Length")
		 {
			 found = true;
			 return this.Length;
		 }
                          if (propertyName == "MetaDataLength")
		 {
			 found = true;
			 return this.MetaDataLength;
		 }
                          if (propertyName == "ContainedIPduProps")
		 {
			 found = true;
			 return this.ContainedIPduProps;
		 }
         // found is reset explicitly so callers can tell an unknown name from a known property
         // whose value is null.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the property with the specified name to the given value.
      /// </summary>
      /// <param name="propertyName">The name of the property whose value is to be set.</param>
      /// <param name="value">The property's new value.</param>
      /// <returns>True if the property was found and set successfully, otherwise false.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // As with GetPropertyValue, the base class gets the first chance; true from it ends the
         // call.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
		
                 if (propertyName == "VariationPoint")
		 {
			 // The value is converted with as. An object of another type becomes null, clears the
			 // property and still reports true. The setter then also takes care of the parent
			 // link.
			 this.VariationPoint = value as IVariationPoint;
			 return true;
		 }
                          if (propertyName == "HasDynamicLength")
		 {
			 // String assignments pass through the property setters, so they trigger the same
			 // validator messages as direct assignment.
			 this.HasDynamicLength = value as string;
			 return true;
		 }
                          if (propertyName == "Length")
		 {
			 this.Length = value as string;
			 return true;
		 }
                          if (propertyName == "MetaDataLength")
		 {
			 this.MetaDataLength = value as string;
			 return true;
		 }
                          if (propertyName == "ContainedIPduProps")
		 {
			 this.ContainedIPduProps = value as IContainedIPduProps;
			 return true;
		 }
         // False tells the caller that neither the base nor this class knows the name.
         return false;
      }
      #endregion

      #region Implementation of IChildsHaveParents

            /// <summary>
      /// Deletes a child object or this object itself.
      /// </summary>
      /// <remarks>
      /// If the given parameter is null, the current instance is deleted.
      /// </remarks>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A named child first deletes its own children recursively, with a null argument, and is
         // then flagged as deleted before its slot here is cleared.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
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
         if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
		 {
            this.VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.ContainedIPduProps == objectToBeDeleted)
		 {
            this.ContainedIPduProps = null;
            return;
         }

         // Reached only for a non-null argument that matched none of the slots above.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region Implementation of IXmlFormat

      /// <summary>
      /// Writes the XML for the elements of the current instance to the given <see cref="XmlWriter"/>.
      /// </summary>
      /// <param name="xmlWriter">The <see cref="XmlWriter"/> to write into.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // First allow the base class to write its own elements
         base.WriteElementsAsXml(xmlWriter);

				  // The base elements are written first, then these five in a fixed order.
				  // ReadElementsFromXml expects exactly this order, so the two methods must change
				  // together. Child objects get their wrapper element here and write their own
				  // content inside it.
				  if (this.VariationPoint != null)
		 {
					xmlWriter.WriteStartElement(
                @"VARIATION-POINT",
                XmlFormatHelpers.ArNamespaceUrl);
			this.VariationPoint.WriteAsXml(xmlWriter);
		xmlWriter.WriteEndElement();
		}
				  // The test is on the field, so an empty string is still written, as an empty
				  // element, while null leaves the element out entirely.
				  if (this._hasDynamicLength != null)
		 {
					xmlWriter.WriteStartElement(
                @"HAS-DYNAMIC-LENGTH",
                XmlFormatHelpers.ArNamespaceUrl);
			xmlWriter.WriteString(this.HasDynamicLength);
		xmlWriter.WriteEndElement();
		}
				  if (this._length != null)
		 {
					xmlWriter.WriteStartElement(
                @"LENGTH",
                XmlFormatHelpers.ArNamespaceUrl);
			xmlWriter.WriteString(this.Length);
		xmlWriter.WriteEndElement();
		}
				  if (this._metaDataLength != null)
		 {
					xmlWriter.WriteStartElement(
                @"META-DATA-LENGTH",
                XmlFormatHelpers.ArNamespaceUrl);
			xmlWriter.WriteString(this.MetaDataLength);
		xmlWriter.WriteEndElement();
		}
				  if (this.ContainedIPduProps != null)
		 {
					xmlWriter.WriteStartElement(
                @"CONTAINED-I-PDU-PROPS",
                XmlFormatHelpers.ArNamespaceUrl);
			this.ContainedIPduProps.WriteAsXml(xmlWriter);
		xmlWriter.WriteEndElement();
		}
      }

      /// <summary>
      /// Reads the XML for the elements of the current instance from the given <see cref="XmlReader"/>.
      /// </summary>
      /// <param name="xmlReader">The <see cref="XmlReader"/> to read from.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // First allow the base class to read its own elements
         base.ReadElementsFromXml(xmlReader);

         // Reading is strictly sequential. Each optional element is tested once, in the order the
         // writer uses, against the reader's current node. An element that appears out of that
         // order is not picked up by these checks.
         if (xmlReader.NodeType == XmlNodeType.Element
            && xmlReader.LocalName == "VARIATION-POINT")
		 {
				this.VariationPoint = CreateVariationPoint();
			    this.VariationPoint.ReadFromXml(xmlReader);
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element
            && xmlReader.LocalName == "HAS-DYNAMIC-LENGTH")
		{
			// An empty element such as <LENGTH/> has no text node, so the property keeps its
			// previous value, which is null on a freshly created object. The Read that follows
			// moves past the element.
			if (!xmlReader.IsEmptyElement)
			{

				xmlReader.Read();
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-DYNAMIC-LENGTH");
				// For <HAS-DYNAMIC-LENGTH>true</HAS-DYNAMIC-LENGTH>, the Read above moves onto the
				// text node, and ReadContentAsString returns "true" and stops at the end tag.
				// Going through the property setter means that invalid text read from a file
				// raises the same validator message.
				this.HasDynamicLength = xmlReader.ReadContentAsString();
                      
			}
			// Moves past the end tag, or past the empty element, so that the next check sees the
			// following sibling.
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element
            && xmlReader.LocalName == "LENGTH")
		{
			if (!xmlReader.IsEmptyElement)
			{

				xmlReader.Read();
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");
				// Same steps as HasDynamicLength. A value such as "8 16" is kept verbatim as one
				// string.
				this.Length = xmlReader.ReadContentAsString();
                      
			}
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element
            && xmlReader.LocalName == "META-DATA-LENGTH")
		{
			if (!xmlReader.IsEmptyElement)
			{

				xmlReader.Read();
				XmlFormatUtilities.CheckTextNode(xmlReader, this, "META-DATA-LENGTH");
				this.MetaDataLength = xmlReader.ReadContentAsString();
                      
			}
			xmlReader.Read();
		}
		if (xmlReader.NodeType == XmlNodeType.Element
            && xmlReader.LocalName == "CONTAINED-I-PDU-PROPS")
		 {
				// A new child is created through the factory method, which also sets the parent
				// link, and then reads its own content. The Read below advances the reader once
				// more after the child has finished.
				this.ContainedIPduProps = CreateContainedIPduProps();
			    this.ContainedIPduProps.ReadFromXml(xmlReader);
			xmlReader.Read();
		}
     }
      #endregion
}
}
