namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;
  
    public class SignalServiceTranslationPropsSet : AutosarIdentifiableObject, ISignalServiceTranslationPropsSet
    {

        IVariationPoint _variationPoint;
        /// <summary>
        /// Get or set VariationPoint.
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
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Created on first read of the property and never exposed as null, so callers and the XML
        /// reader can use it without a null check.
        /// </summary>
        ISignalServiceTranslationPropsCollection _signalServiceTranslationPropss;
        /// <summary>
        /// Get or set SignalServiceTranslationPropss.
        /// </summary>
        public ISignalServiceTranslationPropsCollection SignalServiceTranslationPropss
        {
            get
            {
                if (_signalServiceTranslationPropss == null)
                {
                    _signalServiceTranslationPropss = new SignalServiceTranslationPropsCollection(this);
                }
                return _signalServiceTranslationPropss;
            }
        }

        public SignalServiceTranslationPropsSet()
            : base()
        {
        }

        public SignalServiceTranslationPropsSet(IAutosarObjectBase parent)
        : base (parent)
        { 
               
        }

        public SignalServiceTranslationPropsSet(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Returns the child object with the given short name.
        /// </summary>
        /// <param name="shortName">Short name of the child object which should be returned.</param>
        /// <returns>Found child object or null.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {

            get
            {
    			// Search order is the props collection first, then Desc, AdminData, Introduction,
    			// Annotations and VariationPoint; the first non-null hit wins, so a props item
    			// hides a same-named object in the other children.
    			IAutosarReferrableObject returnValue = SignalServiceTranslationPropss[shortName];
                if (returnValue != null)
                {
                    return returnValue;
                }
                if (Desc != null)
                {
                    returnValue = Desc[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }
                if (AdminData != null)
                {
                    returnValue = AdminData[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }
                if (Introduction != null)
                {
                    returnValue = Introduction[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }
                // Annotations is used without a null check, unlike the single-valued children
                // above.
                returnValue = Annotations[shortName];
                if (returnValue != null)
                {
                    return returnValue;
                }
                if (VariationPoint != null)
                {
                    returnValue = VariationPoint[shortName];
                    if (returnValue != null)
                    {
                        return returnValue;
                    }
                }

                return null;
            }

        }

		/// <summary>
		/// Create a new VariationPoint child element and return it. 
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}


        /// <summary>
        /// Accept visitors called by CreateChildObjects visitor when accessing the child elements of this particular element.
        /// </summary>
        /// <param name="visitor">Visitor object which calls ObjectToBeVisited.CreateChildObjects().</param>
        /// <param name="role">Role of current child object. The role is equal to the variable name pointing to the child object .</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
    		// Deleted objects are skipped together with their whole subtree.
    		if (IsDeleted)
    		{
    			return;
    		}
                		
    		visitor.Visit(this,role);
    		// The level is raised once for all children and lowered again at the end, so every
    		// child of this node is visited at the same depth; with MaxLevel equal to this node's
    		// level, only this node is visited.
    		visitor.CurrentLevel++;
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
    		
    		if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
    		{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
    		}
    		
    		// Reading SignalServiceTranslationPropss here creates the empty collection if it did
    		// not exist yet.
    		if (visitor.CurrentLevel <= visitor.MaxLevel && SignalServiceTranslationPropss.Count > 0)
    		{
				SignalServiceTranslationPropss.AcceptVisitor(visitor, "SignalServiceTranslationPropss");
    		}
    		
    		visitor.CurrentLevel--;
        }

        private static ITypeDescriptor _typeDescriptor;
    	/// <summary>
    	/// Gets a type descriptor of this object. It delivers the type, properties and also the aggregations of this type.
    	/// </summary>
    	public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily once per type and cached in a static field; there is no locking, so
                // two threads reading it first at the same time can each build one.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SignalServiceTranslationPropsSet));
					_typeDescriptor.XsdName = "SIGNAL-SERVICE-TRANSLATION-PROPS-SET";
					_typeDescriptor.QualifiedName = "SignalServiceTranslationPropsSet";
					_typeDescriptor.Description = "Collection of SignalServiceTranslationProps.";
    				_typeDescriptor.RecommendedPackage = "SignalServiceTranslationProps";
    				_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
    				_typeDescriptor.LifeCycleStatus = "valid";
    				                    
    				// Define realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalServiceTranslationPropsSetHelper.TypeDescriptor);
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

    				// Define property descriptors.
    				_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
    				// Only the two properties added by this type are listed here; inherited ones
    				// come through BaseTypeDescriptor.
    				_typeDescriptor.PropertyDescriptors.Add(ISignalServiceTranslationPropsSetHelper.TypeDescriptor.PropertyDescriptors["SignalServiceTranslationPropss"]);

                }
                return _typeDescriptor;
            }
        } // TypeDescriptor

		/// <summary>
		/// Returns a type descriptor of this object. It delivers the type, properties and also aggregations of this type.
		/// </summary>
		/// <returns>Type descriptor of the object.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}


    #region Get/Set property value

		/// <summary>
		/// Get property value of the property with the given name.
		/// </summary>
		/// <param name="propertyName">Name of the property whose value should be returned.</param>
		/// <param name="found">If false the value couldn't be get.</param>
		/// <returns>Value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class gets first chance, so a base property with the same name always takes
			// precedence over the two handled here.
			object returnValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return returnValue;
			}

            if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

            if (propertyName == "SignalServiceTranslationPropss")
			{
				found = true;
				return SignalServiceTranslationPropss;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Set property value of the property with the given name.
		/// </summary>
		/// <param name="propertyName">Name of the property whose value should be set.</param>
		/// <param name="value">Value to which the property should be set.</param>
		/// <returns>True if the value could be set.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "SignalServiceTranslationPropss")
            {
                // The existing items are cleared before the new ones are read, so a value that is
                // not an IEnumerable of ISignalServiceTranslationProps leaves the collection empty
                // and then fails in the foreach on the null cast result.
                SignalServiceTranslationPropss.Clear();
                var propertyCollection = value as System.Collections.Generic.IEnumerable<ISignalServiceTranslationProps>;
                foreach (ISignalServiceTranslationProps obj in propertyCollection)
                {
                    SignalServiceTranslationPropss.Add(obj);
                }
                return true;
            }

			return false;
		}
    #endregion

		#region ChildObjects handling

		/// <summary>
		/// Set child object to null and delete object.
		/// </summary>
		/// <param name="objectToBeDeleted">Child object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The target's own children are deleted first by passing null to its DeleteChild,
				// and then it is flagged as deleted before it is detached here.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
		
    		
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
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
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			
			if (objectToBeDeleted == null || SignalServiceTranslationPropss.Contains(objectToBeDeleted as ISignalServiceTranslationProps))
			{
				SignalServiceTranslationPropss.DeleteChild(objectToBeDeleted);
				return;
			}
    		// Reached only when the object belongs to none of the children; by then it has already
    		// been marked deleted.
    		throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

    #region XmlFormat support

    /// <summary>
		/// Write elements of this object as xml.
		/// </summary>
        /// <param name="xmlWriter">XmlWriter object to write to.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
                }
           // An empty collection writes no wrapper element, so reading it back gives an empty
           // collection and not a missing one.
           if (SignalServiceTranslationPropss.Count > 0)
            {
               xmlWriter.WriteStartElement("SIGNAL-SERVICE-TRANSLATION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
               // The foreach casts each item to the concrete SignalServiceTranslationProps, so any
               // other implementation of the interface throws an InvalidCastException here.
               foreach(SignalServiceTranslationProps item in SignalServiceTranslationPropss)
               {
                   xmlWriter.WriteStartElement("SIGNAL-SERVICE-TRANSLATION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                   item.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
               }
               xmlWriter.WriteEndElement();
            }
        }



		/// <summary>
        /// Read elements of this object as Xml.
        /// </summary>
        /// <param name="xmlReader">XmlReader object to read from.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Elements must come in schema order: the base elements first, then VARIATION-POINT,
            // then the props wrapper; each check reads from the node where the previous one
            // stopped.
            base.ReadElementsFromXml(xmlReader);
			// Read xml elements.

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
    			// CreateVariationPoint already assigns the property, so this assignment sets the
    			// same object a second time.
    			VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNAL-SERVICE-TRANSLATION-PROPSS")
			{
				// For an empty wrapper element the reader is not advanced into it; the Read after
				// the block moves past it in both cases.
				if (xmlReader.IsEmptyElement == false)
				{
					xmlReader.Read();

					// Read collection elements.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNAL-SERVICE-TRANSLATION-PROPS")
						{
						    // Each item is appended before it is read, so it already has its
						    // parent while its own elements are parsed.
						    ISignalServiceTranslationProps newItem = SignalServiceTranslationPropss.AddNew();
                            newItem.ReadFromXml(xmlReader);
                            xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SIGNAL-SERVICE-TRANSLATION-PROPSS")
						{
							break;
						}
						else
						{
							// Any other node inside the wrapper is passed to the shared handler,
							// which must advance the reader or this loop would never end.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SIGNAL-SERVICE-TRANSLATION-PROPSS");
						}
				    }
                    
				}
				xmlReader.Read();
			}
        }
    #endregion
    }
}
