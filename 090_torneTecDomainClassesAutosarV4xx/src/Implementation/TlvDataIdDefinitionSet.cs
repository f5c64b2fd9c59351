namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Xml;
	using System.Linq;
	using System.ComponentModel;

	/// <summary>
	///    This meta-class acts as a container of TlvDataIdDefinitions to be used in a given context.
	///    
	///    Tags: atp.recommendedPackage=TlvDataDefinitionSets
	/// </summary>
	public class TlvDataIdDefinitionSet : AutosarIdentifiableObject, ITlvDataIdDefinitionSet
	{
		#region fields
		/// <summary>
		/// backing field for VariationPoint.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// backing field for TlvDataIdDefinitions.
		/// </summary>
		private ITlvDataIdDefinitionCollection _tlvDataIdDefinitions;
		/// <summary>
		/// Type descriptor for the <see cref="TlvDataIdDefinitionSet"/> class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		#endregion fields
		#region constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TlvDataIdDefinitionSet"/> class.
		/// </summary>
		public TlvDataIdDefinitionSet()
        {
        }
        
		/// <summary>
		/// Initializes a new instance of the <see cref="TlvDataIdDefinitionSet"/> class.
		/// </summary>
		/// <param name="parent">The parent.</param>
		public TlvDataIdDefinitionSet(IAutosarObjectBase parent)
			: base(parent)
        {
        }

        /// <summary> 
        /// Initializes a new instance of the <see cref="TlvDataIdDefinitionSet"/> class with the shortname set to the given string.
        /// </summary>
        public TlvDataIdDefinitionSet(string shortName)
            : base(shortName)
        {
        }
        #endregion constructors
		#region properties

		/// <summary>
		/// implements ITlvDataIdDefinitionSet.VariationPoint
		/// </summary>
		[Browsable(false)]
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				// The parent link is set only for a non-null value; assigning null detaches the
				// field without touching the old variation point's parent.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// implements ITlvDataIdDefinitionSet.TlvDataIdDefinitions
		/// </summary>
		[DescriptionAttribute(@"Compelling TlvDataIdDefinitions in this container.")]
		[CategoryAttribute("[1] Composition"), Browsable(false)]
		public ITlvDataIdDefinitionCollection TlvDataIdDefinitions
		{
			get
			{
				// The collection is created on first read with this set as its parent, so Count
				// checks in visiting and writing never see null.
				if(_tlvDataIdDefinitions == null)
				{
					_tlvDataIdDefinitions = new TlvDataIdDefinitionCollection(this);
				}
				return _tlvDataIdDefinitions;
			}
		}
		/// <summary>
		/// Gets the <see cref="IAutosarReferrableObject"/> with the specified short name.
		/// </summary>
		/// <value></value>
		public override IAutosarReferrableObject this[string shortName]		
		{
			get
			{
				IAutosarReferrableObject result;

				// Lookup goes through Desc, AdminData, Introduction, Annotations and
				// VariationPoint in that order, and the first non-null match wins, so a duplicate
				// short name lower in the list is never returned.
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
				// Annotations has no null check here because it is used as an always-present
				// collection, as its Count checks elsewhere show.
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


				// Entries of TlvDataIdDefinitions are not searched, so a short name known only
				// there yields null.
				return null;
			}
		}
		#endregion properties
		#region methods
		/// <summary>
		/// implements ITlvDataIdDefinitionSet.CreateVariationPoint
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Any existing variation point is replaced, not merged; the setter gives the new one
			// this set as its parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		/// <summary>
		/// Accepts the specified visitor and sets the current context, if enabled.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit((TlvDataIdDefinitionSet)this, role);
			visitor.CurrentLevel = visitor.CurrentLevel + 1;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Collections are visited only when non-empty and single children only when
				// non-null, so a visitor never gets an empty or missing role.
				if (this.ShortNameFragments.Count > 0)
				{	
					((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
				{	
					((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
				{	
					((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{	
					((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
				{	
					((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Annotations.Count > 0)
				{	
					((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
				{	
					((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.TlvDataIdDefinitions.Count > 0)
				{	
					((IAutosarObjectBase)TlvDataIdDefinitions).AcceptVisitor(visitor, "TlvDataIdDefinitions");
				}
			}
			visitor.CurrentLevel = visitor.CurrentLevel - 1;
		}

		/// <summary>
		/// Gets the type descriptor representing the type.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (TlvDataIdDefinitionSet));
					_typeDescriptor.XsdName = "TLV-DATA-ID-DEFINITION-SET"; 
					_typeDescriptor.QualifiedName = "TlvDataIdDefinitionSet"; 
					_typeDescriptor.Description = "This meta-class acts as a container of TlvDataIdDefinitions to be used in a given context"; 
					// RecommendedPackage is set here but not on TlvDataIdDefinition, which is not
					// a packageable element.
					_typeDescriptor.RecommendedPackage = "TlvDataDefinitionSets"; 
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid"; 

					// realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITlvDataIdDefinitionSetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// object references
					// VariationPoint
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					// TlvDataIdDefinitions
					_typeDescriptor.PropertyDescriptors.Add(ITlvDataIdDefinitionSetHelper.TypeDescriptor.PropertyDescriptors["TlvDataIdDefinitions"]);

				}
				return _typeDescriptor;
			}
		}



		/// <summary>
		/// return the type descriptor derived from this object
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the specific property.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Is true if the property was found.</param>
		/// <returns>Returns the value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Try the base property groups
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}


			// Try the object reference properties of current object.
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "TlvDataIdDefinitions")
			{
				found = true;
				return TlvDataIdDefinitions;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a specific property.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">The property value.</param>
		/// <returns>true if the property was found, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}


			// Object reference properties.
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "TlvDataIdDefinitions")
			{
				// The list is cleared before copying, so setting by name replaces all entries; a
				// value that is not an enumerable of definitions becomes null through the cast and
				// the enumeration call then throws after the list was already emptied.
				TlvDataIdDefinitions.Clear();
				IEnumerator<ITlvDataIdDefinition> enumerator = (value as IEnumerable<ITlvDataIdDefinition>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					var elem = enumerator.Current;
					// Each element goes through the collection's Add, which reparents it to the
					// collection.
					TlvDataIdDefinitions.Add(elem);
				}
				return true;
			}

			return false;
		}
		/// <summary>
		/// Deletes the specified child object. If the <paramref name="objectToBeDeleted"/> is null, it simply removes itself from the parent element. 
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted or null.</param>
		/// <exception cref="ArgumentOutOfRangeException">if the <paramref name="objectToBeDeleted"/> is not a child of the parent.</exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child first clears its own subtree and is then flagged deleted, so visitors
				// skip it even while other objects still refer to it.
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
			if (objectToBeDeleted == null || this.TlvDataIdDefinitions.Contains(objectToBeDeleted as ITlvDataIdDefinition))
			{
				this.TlvDataIdDefinitions.DeleteChild(objectToBeDeleted);
				return;
			}

			// An object that matches no child field or collection is rejected, so deleting a
			// foreign object reports an error instead of passing silently.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#region xmlserialization
		
		/// <summary>
		/// Write out the elements of the autosar object in xml format.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to write to.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The variation point and definitions follow the base elements because the reader
			// expects exactly this order.
			base.WriteElementsAsXml(xmlWriter);
			// VariationPoint
			if (this.VariationPoint != null)
			{
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
    			((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			// TlvDataIdDefinitions
			if (TlvDataIdDefinitions.Count > 0)
			{
                xmlWriter.WriteStartElement("TLV-DATA-ID-DEFINITIONS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ITlvDataIdDefinition> enumerator = TlvDataIdDefinitions.GetEnumerator();
                while (enumerator.MoveNext())
                {
        			// The cast to the concrete class assumes every item came from this library's
        			// factory; an item of another type implementing the interface throws here.
        			TlvDataIdDefinition listElem = (TlvDataIdDefinition)enumerator.Current;
                    xmlWriter.WriteStartElement("TLV-DATA-ID-DEFINITION", XmlFormatHelpers.ArNamespaceUrl);
        			listElem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the elements of the autosar object in xml format.
		/// </summary>
		/// <param name="xmlReader">The XmlReader to read from.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// VariationPoint
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so the assignment here sets
				// the same object again.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// TlvDataIdDefinitions
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLV-DATA-ID-DEFINITIONS")
			{
                // An empty TLV-DATA-ID-DEFINITIONS element is accepted and adds no entries; the
                // Read below then steps past it.
                if (!xmlReader.IsEmptyElement)
                {
    				xmlReader.Read();
                    while(true)
                    {
    					if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLV-DATA-ID-DEFINITION")
    					{
    						((IXmlFormat)TlvDataIdDefinitions.AddNew()).ReadFromXml(xmlReader);
    						xmlReader.Read();
        				}
    					else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TLV-DATA-ID-DEFINITIONS")
    					{
    					   // end of inner loop
    					   break;
    					}
    					else
    					{
    				       // Any other node is passed to the shared handler, which must advance
    				       // the reader, otherwise this loop would never end.
    				       XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TLV-DATA-ID-DEFINITIONS");
    					}
                    }
                }
                // This Read steps past the closing tag of the list, or past a self-closing empty
                // list, to the next sibling.
                xmlReader.Read();
			}
		}
		#endregion
		#endregion methods
	}
}
