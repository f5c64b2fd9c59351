using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// DomainClass TimingDescriptionEventChain, implements interfaces: ITimingDescriptionEventChain, ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IXmlFormat, ITimingExtension_TimingDescription
	/// </summary>
	public class TimingDescriptionEventChain : AutosarIdentifiableObject, ITimingDescriptionEventChain
	{
		#region Fields
		/// <summary>
		/// Assigning a variation point makes this chain its parent. Assigning null does not clear
		/// the parent of the one it replaces.
		/// </summary>
		private IVariationPoint _variationPoint;
		private string _isPipeliningPermitted;
		private ITimingDescriptionEventObjectRef _stimulusRef;
		private ITimingDescriptionEventObjectRef _responseRef;
		private ITimingDescriptionEventChainObjectRefCollection _segmentRefs;
		private static ITypeDescriptor _typeDescriptor;
		#endregion

		/// <summary>
		/// Parameterless constructor.
		/// </summary>
		public TimingDescriptionEventChain()
		: base()
		{
		}

		/// <summary>
		/// Constructor initializing the parent element.
		/// </summary>
		public TimingDescriptionEventChain(IAutosarObjectBase parent)
		: base(parent)
		{
		}

		/// <summary>
		/// Constructor initializing the short name.
		/// </summary>
		public TimingDescriptionEventChain(string shortName)
		: base(shortName)
		{
		}

		#region ITimingDescriptionEventChain - Public properties
		/// <summary>
		///  Associated variation point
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
		/// The pipelining attribute instructs a consumer (e.g. RTE generator) to handle the related stimuli/response in
		/// a pipelining way.
		/// [ admissible values: ]
		/// { &quot;true&quot;, &quot;false&quot; }
		/// </summary>
		public string IsPipeliningPermitted
		{
			get
			{
				return _isPipeliningPermitted;
			}
			set
			{
				// An invalid value is reported to the validator but still stored, so a model read
				// from XML keeps what the file said. For example, "yes" raises a pattern message
				// and is kept as "yes".
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsPipeliningPermitted", value, null));
				_isPipeliningPermitted = value;
			}
		}

		/// <summary>
		/// Created on first read and never null afterwards. Reading this property, including
		/// through the visitor or the writer, creates an empty reference.
		/// </summary>
		public ITimingDescriptionEventObjectRef StimulusRef
		{
			get
			{
				if (_stimulusRef == null)
				{
					_stimulusRef = new TimingDescriptionEventObjectRef(this);
				}
				return _stimulusRef;
			}
		}

		public ITimingDescriptionEventObjectRef ResponseRef
		{
			get
			{
				if (_responseRef == null)
				{
					_responseRef = new TimingDescriptionEventObjectRef(this);
				}
				return _responseRef;
			}
		}

		/// <summary>
		/// Created on first read, so callers can add items without a null check. The collection,
		/// not the chain, becomes the parent of each item.
		/// </summary>
		public ITimingDescriptionEventChainObjectRefCollection SegmentRefs
		{
			get
			{
				if (_segmentRefs == null)
				{
					_segmentRefs = new TimingDescriptionEventChainObjectRefCollection(this);
				}
				return _segmentRefs;
			}
		}
		#endregion
		/// <summary>
		/// Gets the child object with the specified relative path. This method returns any child, not only immediate children (unlike the indexer property of the parent classes).
		/// An empty path (or null) returns the object itself. Invalid relative paths return null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches the children in a fixed order and returns the first match. The
				// stimulus, response and segment references are not searched.
				IAutosarReferrableObject result = null;
				if (this.Desc != null)
				{
					result = this.Desc[shortName];
					if (result != null)
						return result;
				}
				if (this.AdminData != null)
				{
					result = this.AdminData[shortName];
					if (result != null)
						return result;
				}
				if (this.Introduction != null)
				{
					result = this.Introduction[shortName];
					if (result != null)
						return result;
				}
				// Annotations is dereferenced without a null check, unlike the optional children
				// above.
				result = this.Annotations[shortName];
				if (result != null)
					return result;
				if (this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName];
					if (result != null)
						return result;
				}
				return null;
			}
		}

		#region ITimingDescriptionEventChain - Factory methods

		/// <summary>
		/// Replaces any existing variation point. The property setter makes the new one a child of
		/// this chain.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		#endregion

		#region IAutosarObject - Public methods
		/// <summary>
		/// Implementation of Visitor Design Pattern.
		/// <p>[Visitor design pattern: The AcceptVisitor() method invokes the most specific Visit() method of the given visitor and passes itself as argument.
		/// Child object also accept the visitor. This enables depth-first traversing of the meta model.]</p>
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object and its subtree are skipped entirely.
			if (this.IsDeleted)
				return;
			visitor.Visit(this, role);
			// The level is raised once for all children and lowered at the end. Each child is
			// visited only while the level stays within MaxLevel. For example, with MaxLevel 0,
			// only this object is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ShortNameFragments.Count > 0)
				{
					this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
				{
					this.LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
				{
					this.Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{
					this.AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
				{
					this.Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Annotations.Count > 0)
				{
					this.Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
				{
					this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// This check always passes, because the getter creates the reference. The empty
				// reference is still handed to the visitor.
				if (this.StimulusRef != null)
				{
					this.StimulusRef.AcceptVisitor(visitor, "StimulusRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ResponseRef != null)
				{
					this.ResponseRef.AcceptVisitor(visitor, "ResponseRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.SegmentRefs.Count > 0)
				{
					this.SegmentRefs.AcceptVisitor(visitor, "SegmentRefs");
				}
			}
			// Must mirror the increment above, or sibling objects visited later would be judged at
			// the wrong depth.
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Built once on first access and then cached in a static field, so it is shared by all
		/// instances.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(TimingDescriptionEventChain));
					_typeDescriptor.XsdName = "TIMING-DESCRIPTION-EVENT-CHAIN";
					_typeDescriptor.QualifiedName = "TimingDescriptionEventChain";
					_typeDescriptor.Description = "An event chain describes the causal order for a set of functionally dependent timing events. Each event chain has a well defined stimulus and response, which describe its start and end point. Furthermore, it can be hierarchically decomposed into an arbitrary number of sub-chains, so called event chain segments.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Implemented interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventChainHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// The property order below follows the XML element order used by the writer
					// and the reader.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Properties.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventChainHelper.TypeDescriptor.PropertyDescriptors["IsPipeliningPermitted"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventChainHelper.TypeDescriptor.PropertyDescriptors["StimulusRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventChainHelper.TypeDescriptor.PropertyDescriptors["ResponseRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ITimingDescriptionEventChainHelper.TypeDescriptor.PropertyDescriptors["SegmentRefs"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets an <see cref="ITypeDescriptor"/> that describes the run-time type of the current object.
		/// </summary>
		/// <returns>An <see cref="ITypeDescriptor"/> that describes the run-time type of the current object.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		/// <param name="propertyName">The name of the property to be set.</param>
		/// <param name="found">Returns true if the specified property was found, otherwise returns false.</param>
		/// <returns>The value of the specified property, or null if the property was not found.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are tried first, so a base property with the same name wins over the
			// cases below.
			object value = base.GetPropertyValue(propertyName, ref found);

			if (found)
				return value;

			// Try own properties.
			switch (propertyName)
			{
				case "VariationPoint":
					found = true;
					return VariationPoint;
				case "IsPipeliningPermitted":
					found = true;
					return IsPipeliningPermitted;
				case "StimulusRef":
					found = true;
					return StimulusRef;
				case "ResponseRef":
					found = true;
					return ResponseRef;
				case "SegmentRefs":
					found = true;
					return SegmentRefs;
				default:
					found = false;
					return null;
			}
		}

		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		/// <param name="propertyName">The name of the property to be set.</param>
		/// <param name="value">The new value of the property.</param>
		/// <returns>True if the specified property was found, otherwise false.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties take precedence, as in GetPropertyValue.
			if (base.SetPropertyValue(propertyName, value))
				return true;

			// Try own properties.
			switch (propertyName)
			{
				case "VariationPoint":
					VariationPoint = value as IVariationPoint;
					return true;
				case "IsPipeliningPermitted":
					IsPipeliningPermitted = value as string;
					return true;
				case "StimulusRef":
					// References are owned by the chain and cannot be replaced. Change their
					// target or Dest instead.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'TimingDescriptionEventChain.StimulusRef' is readonly.");
				case "ResponseRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'TimingDescriptionEventChain.ResponseRef' is readonly.");
				case "SegmentRefs":
					// Replaces the contents. Existing items are cleared before the new ones are
					// added, so passing the collection itself would leave it empty.
					SegmentRefs.Clear();
					IEnumerator<ITimingDescriptionEventChainObjectRef> segmentRefsEnumerator = (value as IEnumerable<ITimingDescriptionEventChainObjectRef>).GetEnumerator();
					while(segmentRefsEnumerator.MoveNext())
					{
						ITimingDescriptionEventChainObjectRef item = segmentRefsEnumerator.Current;
						SegmentRefs.Add(item);
					}
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Deletes the specified child and any subordindate child objects from the current object. IsDeleted is set to true for the child object as well as all subordinate objects.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		/// <remarks>Null references are ignored. All child object references inside the current object pointing to the deleted child are set to null as well. Notifications are only sent once from the top-most deleted object (precondition: notifications are enabled).</remarks>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child's own subtree is deleted first. The child is then flagged as deleted
			// before it is detached here.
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
			if (objectToBeDeleted == null || this.SegmentRefs.Contains(objectToBeDeleted as ITimingDescriptionEventChainObjectRef))
			{
				this.SegmentRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				return;
			}
			// Single references are not deletable children here, so passing one of them ends up at
			// this exception.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the sub-elements of the current object to XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer used for serialization.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Elements must be written in the order the reader expects, because the reader only
			// looks at the current node in sequence.
			base.WriteElementsAsXml(xmlWriter);
			// Write VariationPoint element
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Write IsPipeliningPermitted element
			if (_isPipeliningPermitted != null)
			{
				xmlWriter.WriteStartElement("IS-PIPELINING-PERMITTED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.IsPipeliningPermitted);
				xmlWriter.WriteEndElement();
			}
			// Write StimulusRef element
			if (this.StimulusRef != null && !string.IsNullOrEmpty(this.StimulusRef.TargetPath))
			{
				xmlWriter.WriteStartElement("STIMULUS-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.StimulusRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Write ResponseRef element
			if (this.ResponseRef != null && !string.IsNullOrEmpty(this.ResponseRef.TargetPath))
			{
				xmlWriter.WriteStartElement("RESPONSE-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.ResponseRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Write SegmentRefs element list
			if (this.SegmentRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("SEGMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<ITimingDescriptionEventChainObjectRef> listEnumerator = this.SegmentRefs.GetEnumerator();
				while (listEnumerator.MoveNext())
				{
					ITimingDescriptionEventChainObjectRef item = listEnumerator.Current;
					xmlWriter.WriteStartElement("SEGMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the sub-elements of the current object from XML and assigns the values to the object.
		/// </summary>
		/// <param name="xmlReader">The XML reader used for deserialization.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each branch below consumes its whole element, and Read then moves past its end. If
			// the order changes, a later element is skipped silently.
			base.ReadElementsFromXml(xmlReader);
			// Read VariationPoint element
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Read IsPipeliningPermitted element
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-PIPELINING-PERMITTED")
			{
				// An empty element such as <IS-PIPELINING-PERMITTED/> leaves the current value
				// unchanged.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-PIPELINING-PERMITTED");
					this.IsPipeliningPermitted = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			// Read StimulusRef element
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STIMULUS-REF")
			{
				this.StimulusRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Read ResponseRef element
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESPONSE-REF")
			{
				this.ResponseRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Read SegmentRefs element list
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEGMENT-REF")
						{
							this.SegmentRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SEGMENT-REFS")
						{
							break;
						}
						else
						{
							// Anything else inside the list is passed to the helper. The loop
							// relies on it to advance the reader or to throw, otherwise it would
							// not end.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SEGMENT-REFS");
						}
					}
				}
				// Moves past the list end element, or past the self-closing element when it is
				// empty.
				xmlReader.Read();
			}
		}
		#endregion
	}
}
