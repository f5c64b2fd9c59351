using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Interface base class for AUTOSAR objects of type 'PredefinedVariant'.
	/// </summary>
	public class PredefinedVariant : AutosarIdentifiableObject, IPredefinedVariant
	{
		#region private field

		private IVariationPoint _variationPoint = null;
		private IPredefinedVariantObjectRefCollection _includedVariantRefs = null;
		private IPostBuildVariantCriterionValueSetObjectRefCollection _postBuildVariantCriterionValueSetRefs = null;
		private ISwSystemconstantValueSetObjectRefCollection _swSystemconstantValueSetRefs = null;

		#endregion

		#region constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public PredefinedVariant()
		{
		}

		/// <summary>
		/// Constructor with link to parent.
		/// </summary>
		public PredefinedVariant(IAutosarObjectBase parent)
			:base(parent)
		{
		}

		/// <summary>
		/// Constructor with short name.
		/// </summary>
		public PredefinedVariant(string shortName)
			:base(shortName)
		{
		}

		#endregion

		#region public properties

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set 
			{ 
				_variationPoint = value;
				// Assigning a variation point makes this variant its parent. Null simply clears
				// the field without touching the previous object's parent.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Represents the references within the PredefinedVariant to all included variants. If an included variant represents a variantization of the ECU Extract, meaning that it references a ConstantSpecification, then the IDs of the post-build variant criterion values attached to the referenced constant specification shall be included in the IDs of the including variant, i.e. the post-build variant criterion values are included by reference. All SwSystemconstantValueSet (describing system constant values) shall be included by reference. The includedVariants of a given variant shall be disjoint from the includedVariants of each other variant. Moreover, none of the includedVariants of a given variant shall have a PredefinedVariant in common with said given variant.
		/// </summary>
		public IPredefinedVariantObjectRefCollection IncludedVariantRefs
		{
			get
			{
				// The collection is created lazily and owned by this variant, so the getter never
				// returns null.
				if (_includedVariantRefs == null)
				{
					_includedVariantRefs = new PredefinedVariantObjectRefCollection(this);
				}
				return _includedVariantRefs;
			}
		}

		/// <summary>
		/// Aggregates the post build variant criterion value sets that characterize the current PredefinedVariant. This is an optional reference, but there shall be at least one aggregated system constant or at least one aggregated variant criterion value, i.e. at least one of the attributes 'postBuildVariantCriterionValueSetRef' and 'swSystemConstantValueSetRef' shall not be empty.
		/// </summary>
		public IPostBuildVariantCriterionValueSetObjectRefCollection PostBuildVariantCriterionValueSetRefs
		{
			get
			{
				// The collection is created lazily and owned by this variant, so the getter never
				// returns null.
				if (_postBuildVariantCriterionValueSetRefs == null)
				{
					_postBuildVariantCriterionValueSetRefs = new PostBuildVariantCriterionValueSetObjectRefCollection(this);
				}
				return _postBuildVariantCriterionValueSetRefs;
			}
		}

		/// <summary>
		/// Aggregates the system constant value sets that characterize the current PredefinedVariant. This is an optional reference, but there shall be at least one aggregated system constant or at least one aggregated variant criterion value, i.e. at least one of the attributes 'postBuildVariantCriterionValueSetRef' and 'swSystemConstantValueSetRef' shall not be empty.
		/// </summary>
		public ISwSystemconstantValueSetObjectRefCollection SwSystemconstantValueSetRefs
		{
			get
			{
				// The collection is created lazily and owned by this variant, so the getter never
				// returns null.
				if (_swSystemconstantValueSetRefs == null)
				{
					_swSystemconstantValueSetRefs = new SwSystemconstantValueSetObjectRefCollection(this);
				}
				return _swSystemconstantValueSetRefs;
			}
		}
		#endregion

		#region public indexer

		/// <summary>
		/// Indexer for 'PredefinedVariant'.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// desc
				if (Desc != null)
				{
					var result1 = Desc[shortName];
					if (result1 != null)
						return result1;
				}
				
				// AdminData
				if (AdminData != null)
				{
					var result1 = AdminData[shortName];
					if (result1 != null)
						return result1;
				}
				
				// Introduction
				if (Introduction != null)
				{
					var result1 = Introduction[shortName];
					if (result1 != null)
						return result1;
				}
				
				// Annotations
				var result3 = Annotations[shortName];
				if (result3 != null)
					return result3;
				
				// VariationPoint
				if (this.VariationPoint != null)
				{
					var result6 = this.VariationPoint[shortName];
					if (result6 != null)
						return result6;
				}
				
				return null;
			}
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Creator method for a VariationPoint object.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}


		#endregion

		#region public methods

		#region AcceptVisitor
	
		/// <summary>
		/// This method is called by IVisitor implementations.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and all of their descendants are skipped by every visitor.
			if (IsDeleted)
		    {
		        return;
		    }
			visitor.Visit(this, role);
			visitor.CurrentLevel++;

		    // Each child is visited only while the depth stays within MaxLevel. CurrentLevel is
		    // raised once for all children and restored at the end, so the depth is balanced on
		    // every path through this method.
		    if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
		    {
		        ((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");				
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
		    {
		        ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");				
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
		    {
		        ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");				
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
		    {
		        ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData");				
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
		    {
		        ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");				
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
		    {
		        ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations");				
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
		    {
		    	((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
		    }

		    // The reference getters create empty collections on first access. Reading Count here
		    // therefore allocates them, but empty lists are never visited.
		    if (visitor.CurrentLevel <= visitor.MaxLevel && IncludedVariantRefs.Count > 0)
		    {
		        ((IAutosarObjectBase) IncludedVariantRefs).AcceptVisitor(visitor, "IncludedVariantRefs");				
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && PostBuildVariantCriterionValueSetRefs.Count > 0)
		    {
		        ((IAutosarObjectBase) PostBuildVariantCriterionValueSetRefs).AcceptVisitor(visitor, "PostBuildVariantCriterionValueSetRefs");				
		    }

		    if (visitor.CurrentLevel <= visitor.MaxLevel && SwSystemconstantValueSetRefs.Count > 0)
		    {
		        ((IAutosarObjectBase) SwSystemconstantValueSetRefs).AcceptVisitor(visitor, "SwSystemconstantValueSetRefs");				
		    }

			visitor.CurrentLevel--;
		}

		#endregion

		#region TypeDescriptor

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets information on the property 'TypeDescriptor'.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once on first access and cached. The build is not
				// guarded by a lock, so concurrent first calls may each build one.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(PredefinedVariant));
					_typeDescriptor.XsdName = "PREDEFINED-VARIANT";
					_typeDescriptor.QualifiedName = "PredefinedVariant";
					_typeDescriptor.Description = @"This specifies one predefined variant. It is characterized by the union of all system constant values and post-build variant criterion values aggregated within all referenced system constant value sets and post build variant criterion value sets plus the value sets of the included variants.";
					_typeDescriptor.RecommendedPackage = "PredefinedVariants";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
				
					// realized interface types.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPredefinedVariantHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// local properties.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IPredefinedVariantHelper.TypeDescriptor.PropertyDescriptors[@"IncludedVariantRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IPredefinedVariantHelper.TypeDescriptor.PropertyDescriptors[@"PostBuildVariantCriterionValueSetRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IPredefinedVariantHelper.TypeDescriptor.PropertyDescriptors[@"SwSystemconstantValueSetRefs"]);
				
				}
				return _typeDescriptor;

         	}
        }
	
		/// <summary>
		/// This method returns the type descriptor for this object. In contrast to the static TypeDescriptor 
		/// property this method is virtual and therefore suitable for polymorphic calls, e.g. when iterating
		/// over a heterogeneous collection of AUTOSAR objects.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
        }

		#endregion
		
        #region Properties
		
		/// <summary>
		/// Returns the value of the given property as object. If the property is an array or collection,
		/// all items are returned as well. If the given property does not exist an exception is thrown.
		/// Enum values are returned as string. The found output parameter is set to 'true' if the property has been found.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// base class.
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
		
			// properties of 'PredefinedVariant'.

			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if (propertyName == "IncludedVariantRefs")
			{
				found = true;
				return IncludedVariantRefs;
			}
			if (propertyName == "PostBuildVariantCriterionValueSetRefs")
			{
				found = true;
				return PostBuildVariantCriterionValueSetRefs;
			}
			if (propertyName == "SwSystemconstantValueSetRefs")
			{
				found = true;
				return SwSystemconstantValueSetRefs;
			}
			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the value of the given property.
		/// If the property is an array or collection, add methods are used.
	    /// If the given property cannot be found, an exception is thrown.
		/// </summary>
		/// <exception cref="ArgumentNullException">Thrown if property is 'null' </exception>
		/// <exception cref="ArgumentException">Thrown if property is empty</exception>
		/// <exception cref="ArgumentException">Thrown if property cannot be found</exception>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties are tried first. A local name is handled only when the base does not
			// claim it.
			if (base.SetPropertyValue(propertyName, value))
				return true;
		
				if (propertyName == "VariationPoint")
				{
					// A value that is not an IVariationPoint becomes null through "as", which
					// clears the variation point.
					this.VariationPoint = value as IVariationPoint;
					return true;
				}
				
				if (propertyName == "IncludedVariantRefs")
				{
					// The existing items are cleared before the new ones are added, so the list is
					// replaced rather than merged.
					IncludedVariantRefs.Clear();
					foreach (var childElement in (value as System.Collections.Generic.IEnumerable<IPredefinedVariantObjectRef>))
		            	IncludedVariantRefs.Add((IPredefinedVariantObjectRef)childElement);
					return true;
				}
				
				if (propertyName == "PostBuildVariantCriterionValueSetRefs")
				{
					PostBuildVariantCriterionValueSetRefs.Clear();
					foreach (var childElement in (value as System.Collections.Generic.IEnumerable<IPostBuildVariantCriterionValueSetObjectRef>))
		            	PostBuildVariantCriterionValueSetRefs.Add((IPostBuildVariantCriterionValueSetObjectRef)childElement);
					return true;
				}
				
				if (propertyName == "SwSystemconstantValueSetRefs")
				{
					SwSystemconstantValueSetRefs.Clear();
					foreach (var childElement in (value as System.Collections.Generic.IEnumerable<ISwSystemconstantValueSetObjectRef>))
		            	SwSystemconstantValueSetRefs.Add((ISwSystemconstantValueSetObjectRef)childElement);
					return true;
				}
				
			return false;


		}

		#endregion

		#region Delete/Child

		/// <summary>
		/// Removes the given object from parent object.
		/// </summary>
		/// <param name="objectToBeDeleted">Child to be deleted.</param>
		/// <exception cref="ArgumentNullException">Thrown if 'objectToBeDeleted' is null</exception>
		/// <exception cref="ArgumentException">Thrown if 'objectToBeDeleted' is not found</exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
		    // Before the match is searched, the object is first asked to delete its own children
		    // (passing null) and is then marked deleted. Either way it is flagged, even when no
		    // matching child is found and the method throws.
		    if (objectToBeDeleted != null)
		    {
		        objectToBeDeleted.DeleteChild(null);	
		        objectToBeDeleted.IsDeleted = true;

		    }

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || IncludedVariantRefs.Contains(objectToBeDeleted as IPredefinedVariantObjectRef))
			{
				((IAutosarObjectBase)IncludedVariantRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || PostBuildVariantCriterionValueSetRefs.Contains(objectToBeDeleted as IPostBuildVariantCriterionValueSetObjectRef))
			{
				((IAutosarObjectBase)PostBuildVariantCriterionValueSetRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || SwSystemconstantValueSetRefs.Contains(objectToBeDeleted as ISwSystemconstantValueSetObjectRef))
			{
				((IAutosarObjectBase)SwSystemconstantValueSetRefs).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}
		    // Reached only when the object matches none of the fields checked above.
		    throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region Xml serialization
				
		/// <summary>
		/// Writes the content of stored 'AutosarObject' objects to XML.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter object used to output XML data.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base elements are written first, then the local ones in the same order that
			// ReadElementsFromXml expects them. Reordering these blocks would break
			// round-tripping.
			base.WriteElementsAsXml(xmlWriter);
		
			// VariationPoint (scalar property).
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		
			// IncludedVariantRefs/INCLUDED-VARIANT-REFS (list).
			if (IncludedVariantRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("INCLUDED-VARIANT-REFS", XmlFormatHelpers.ArNamespaceUrl);
				
				foreach (var includedVariantRefsCurrent in IncludedVariantRefs)
				{
					xmlWriter.WriteStartElement("INCLUDED-VARIANT-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)includedVariantRefsCurrent).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		
			// PostBuildVariantCriterionValueSetRefs/POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS (list).
			if (PostBuildVariantCriterionValueSetRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS", XmlFormatHelpers.ArNamespaceUrl);
				
				foreach (var postBuildVariantCriterionValueSetRefsCurrent in PostBuildVariantCriterionValueSetRefs)
				{
					xmlWriter.WriteStartElement("POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)postBuildVariantCriterionValueSetRefsCurrent).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		
			// SwSystemconstantValueSetRefs/SW-SYSTEMCONSTANT-VALUE-SET-REFS (list).
			if (SwSystemconstantValueSetRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("SW-SYSTEMCONSTANT-VALUE-SET-REFS", XmlFormatHelpers.ArNamespaceUrl);
				
				foreach (var swSystemconstantValueSetRefsCurrent in SwSystemconstantValueSetRefs)
				{
					xmlWriter.WriteStartElement("SW-SYSTEMCONSTANT-VALUE-SET-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)swSystemconstantValueSetRefsCurrent).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the content of this 'AutosarObject' from XML.
		/// </summary>
		/// <param name="xmlReader">XmlReader object used to read XML data.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base class reads the inherited child elements first. Each block below then
			// checks only the reader's current node, so the elements must appear in exactly this
			// order: VARIATION-POINT, INCLUDED-VARIANT-REFS,
			// POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS, SW-SYSTEMCONSTANT-VALUE-SET-REFS.
			base.ReadElementsFromXml(xmlReader);
		
			// VariationPoint (scalar property).
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// CreateVariationPoint already assigns the property, so this second assignment
				// stores the same object again and sets its parent to this variant a second time.
				this.VariationPoint = CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Read end tag of 'VariationPoint'.
				xmlReader.Read();
			}
		
			// IncludedVariantRefs.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INCLUDED-VARIANT-REFS"))
			{
				// A self-closing element such as <INCLUDED-VARIANT-REFS/> has no children and no
				// end tag. So the loop is skipped and the single Read below moves past the element
				// itself.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
				// The loop reads children until the matching end tag. After each child, Read
				// consumes the child's end tag so that the next check sees the next sibling.
				while (true)
				{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INCLUDED-VARIANT-REF"))
						{
							((IXmlFormat)IncludedVariantRefs.AddNew()).ReadFromXml(xmlReader);
							// Read end tag of 'INCLUDED-VARIANT-REF'.
							xmlReader.Read();
							continue;
						}
						if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "INCLUDED-VARIANT-REFS"))
							break;
                        // Any node that is neither a child reference nor the closing tag goes to
                        // HandleUnexpectedXmlNode. The loop relies on that call to advance the
                        // reader; if it did not, the loop would never end.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INCLUDED-VARIANT-REFS");
				}
				}
				// Read end tag of 'IncludedVariantRefs'.
				xmlReader.Read();
			}
		
			// PostBuildVariantCriterionValueSetRefs.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
				while (true)
				{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF"))
						{
							((IXmlFormat)PostBuildVariantCriterionValueSetRefs.AddNew()).ReadFromXml(xmlReader);
							// Read end tag of 'POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF'.
							xmlReader.Read();
							continue;
						}
						if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS"))
							break;
                        // Unexpected nodes inside the list are handed off here. This call must
                        // move the reader on, or the loop repeats forever.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS");
				}
				}
				// Read end tag of 'PostBuildVariantCriterionValueSetRefs'.
				xmlReader.Read();
			}
		
			// SwSystemconstantValueSetRefs.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-SYSTEMCONSTANT-VALUE-SET-REFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
				while (true)
				{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SW-SYSTEMCONSTANT-VALUE-SET-REF"))
						{
							((IXmlFormat)SwSystemconstantValueSetRefs.AddNew()).ReadFromXml(xmlReader);
							// Read end tag of 'SW-SYSTEMCONSTANT-VALUE-SET-REF'.
							xmlReader.Read();
							continue;
						}
						if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SW-SYSTEMCONSTANT-VALUE-SET-REFS"))
							break;
                        // Unexpected nodes inside the list are handed off here. This call must
                        // move the reader on, or the loop repeats forever.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-SYSTEMCONSTANT-VALUE-SET-REFS");
				}
				}
				// Read end tag of 'SwSystemconstantValueSetRefs'.
				xmlReader.Read();
			}
		}
        #endregion
        #endregion

	}
}
