#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Schema;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.ComponentModel;

	#endregion

	public class GenericEthernetFrame : AutosarIdentifiableObject, IGenericEthernetFrame
	{
		#region Fields

		/// <summary>
		/// Used for the property 'VariationPoint'.
		/// </summary>
		private IVariationPoint _variationPoint = null;

		/// <summary>
		/// Used for the property 'FrameLength'.
		/// </summary>
		private string _frameLength = null;

		/// <summary>
		/// Used for the property 'PduToFrameMappings'.
		/// </summary>
		private IPduToFrameMappingCollection _pduToFrameMappings = null;

		/// <summary>
		/// Used to hold the <see cref="ITypeDescriptor" /> object for this class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;

		#endregion

		#region Constructors

		/// <summary>
		/// Public constructor of the class.
		/// </summary>
		public GenericEthernetFrame()
		{
		}

		/// <summary>
		/// Public constructor of the class setting the given parent.
		/// </summary>
		/// <param name="parent">Parent of the new instance.</param>
		public GenericEthernetFrame(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Public constructor of the class setting the given short name.
		/// </summary>
		/// <param name="shortName">Short name of the new instance.</param>
		public GenericEthernetFrame(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Represents the property 'VariationPoint' of the XML element 'VARIATION-POINT'.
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
					// Assigning a variation point makes this frame its parent. A null value only
					// clears the field and leaves the old child's parent as it was.
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Represents the property 'FrameLength' of the XML element 'FRAME-LENGTH'.
		/// </summary>
		public string FrameLength
		{
			get
			{
				return _frameLength;
			}
			set
			{
				// An invalid value is reported to the validator but still stored, so the model can
				// hold and write back text that fails the facet check, for example "abc".
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "FrameLength", value, null));
				}
				_frameLength = value;
			}
		}

		/// <summary>
		/// Represents the property 'PduToFrameMappings' of the XML element 'PDU-TO-FRAME-MAPPINGS'.
		/// </summary>
		public IPduToFrameMappingCollection PduToFrameMappings
		{
			get
			{
				// The collection is created on first access, so callers never see null. Reading
				// Count in the visitor or writer allocates an empty collection.
				if (_pduToFrameMappings == null)
				{
					_pduToFrameMappings = new PduToFrameMappingCollection(this);
				}

				return _pduToFrameMappings;
			}
		}

		#endregion

		#region IAutosarObject Members

		public override IAutosarReferrableObject this[string shortName]
		{
			// Looks up a short name in child containers in a fixed order and returns the first
			// match, so a name found in PduToFrameMappings hides the same name in Annotations or
			// VariationPoint.
			get
			{
				// check in 'PduToFrameMappings'
				IAutosarReferrableObject element = PduToFrameMappings[shortName];
				if (element != null)
				{
					return element;
				}

				// check in 'Desc'
				if (this.Desc != null)
				{
					element = this.Desc[shortName];
					if (element != null)
					{
						return element;
					}
				}

				// check in 'AdminData'
				if (this.AdminData != null)
				{
					element = this.AdminData[shortName];
					if (element != null)
					{
						return element;
					}
				}

				// check in 'Introduction'
				if (this.Introduction != null)
				{
					element = this.Introduction[shortName];
					if (element != null)
					{
						return element;
					}
				}

				// check in 'Annotations'
				element = this.Annotations[shortName];
				if (element != null)
				{
					return element;
				}

				// check in 'VariationPoint'
				if (this.VariationPoint != null)
				{
					element = this.VariationPoint[shortName];
					if (element != null)
					{
						return element;
					}
				}

				return null;
			}
		}

		#endregion		
		#region Methods

		/// <summary>
		/// Creates a new instance of 'VariationPoint' and sets it as the value of the
		/// property 'VariationPoint'.
		/// </summary>
		/// <returns>
		/// A new instance of 'VariationPoint'.
		/// </returns>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// deleted objects are not visited
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			// The level is raised before the children are visited and lowered at the end, so the
			// children are checked against MaxLevel one level deeper than this frame. The raise
			// and the lowering must stay paired.
			visitor.CurrentLevel++;

			// VisitChild property 'ShortNameFragments' of type IShortNameFragment if
			// the maximum level isn't exceeded and the collection isn't empty
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}

			// VisitChild property 'LongName' of type IMultilanguageLongName if
			// the maximum level isn't exceeded and property-value isn't null
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}

			// VisitChild property 'Desc' of type IMultilanguageOverviewParagraph if
			// the maximum level isn't exceeded and property-value isn't null
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}

			// VisitChild property 'AdminData' of type IAdminData if
			// the maximum level isn't exceeded and property-value isn't null
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}

			// VisitChild property 'Introduction' of type IDocumentation if
			// the maximum level isn't exceeded and property-value isn't null
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}

			// VisitChild property 'Annotations' of type IAnnotation if
			// the maximum level isn't exceeded and the collection isn't empty
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}

            // VisitChild property 'VariationPoint' of type IVariationPoint if
            // the maximum level isn't exceeded and property-value isn't null
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // VisitChild property 'PduToFrameMappings' of type IPduToFrameMapping if
            // the maximum level isn't exceeded and the collection isn't empty
            if (visitor.CurrentLevel <= visitor.MaxLevel && PduToFrameMappings.Count > 0)
            {
                PduToFrameMappings.AcceptVisitor(visitor, "PduToFrameMappings");
            }

			visitor.CurrentLevel--;
		}

		#endregion

		#region TypeDescriptor

		/// <summary>
		/// Gets the static type descriptor of this type.
		/// </summary>
		/// <value>The type descriptor.</value>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily and without a lock, so two threads on first access may each build a
				// descriptor, and the last one assigned wins.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(GenericEthernetFrame));
					_typeDescriptor.XsdName = "GENERIC-ETHERNET-FRAME";
					_typeDescriptor.QualifiedName = "GenericEthernetFrame";
					_typeDescriptor.Description = "This element is used for EthernetFrames without additional attributes that are routed by the EthIf.";
					_typeDescriptor.RecommendedPackage = @"Frames";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGenericEthernetFrameHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEthernetFrameHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Properties
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IFrameHelper.TypeDescriptor.PropertyDescriptors["FrameLength"]);
					_typeDescriptor.PropertyDescriptors.Add(IFrameHelper.TypeDescriptor.PropertyDescriptors["PduToFrameMappings"]);
				}
				return _typeDescriptor;
			}
		}

		#endregion

		#region Methods

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region Property Accessor

		/// <summary>
		/// Gets the value of a property where the property is determined by its name.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Handle inherited properties
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			// Inherited names are resolved first, so a base property with the same name wins over
			// the ones below.
			if (found == true)
			{
				return baseValue;
			}

			// Property VariationPoint
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}

			// Property FrameLength
			if (propertyName == "FrameLength")
			{
				found = true;
				return this.FrameLength;
			}

			// Property PduToFrameMappings
			if (propertyName == "PduToFrameMappings")
			{
				found = true;
				return this.PduToFrameMappings;
			}


			found = false;
			return null;
		}

		/// <summary>
		/// Sets a new value for the specified property.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Handle inherited properties
			if (base.SetPropertyValue(propertyName, value) == true)
			{
				return true;
			}

			// Property VariationPoint
			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}

			// Property FrameLength
			if (propertyName == "FrameLength")
			{
				this.FrameLength = value as string;
				return true;
			}

			// Property PduToFrameMappings
			if (propertyName == "PduToFrameMappings")
			{
				this.PduToFrameMappings.Clear();
				foreach (IPduToFrameMapping item in (value as IEnumerable<IPduToFrameMapping>))
				{
					this.PduToFrameMappings.Add(item);
				}
				return true;
			}

		return false;
		}

		#endregion
		#region Methods

		/// <summary>
		/// Search for the child object and delete it or calls its <see cref="IAutosarObjectBase.DeleteChild(IAutosarObjectBase)" />
		/// method to delete the container or further down in the object hierarchy.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The object's own children are cleared first, through a null argument, and it is
				// flagged as deleted before it is unlinked here, so anything still holding it sees
				// the flag and visitors skip it.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// Check in 'ShortNameFragments'
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			// Check in 'LongName'
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}

			// Check in 'Desc'
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}

			// Check in 'AdminData'
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			// Check in 'Introduction'
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			// Check in 'Annotations'
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			// Check in 'VariationPoint'
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}

			// Check in 'PduToFrameMappings'
			if (objectToBeDeleted == null || this.PduToFrameMappings.Contains(objectToBeDeleted as IPduToFrameMapping))
			{
				this.PduToFrameMappings.DeleteChild(objectToBeDeleted);
				return;
			}

			// Only a non-null object found in none of the branches above gets here.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion		
		#region File I/O

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// write element VariationPoint
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// write element FrameLength
			if (_frameLength != null)
			{
				xmlWriter.WriteStartElement("FRAME-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.FrameLength);
				xmlWriter.WriteEndElement();
			}

			// write collection element 'PduToFrameMappings'
			if (this.PduToFrameMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);

				// write items of collection
				foreach (PduToFrameMapping item in this.PduToFrameMappings)
				{
					xmlWriter.WriteStartElement("PDU-TO-FRAME-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// The elements are read in the same fixed order they are written, so each block tests
			// the reader's current node and skips when the element is absent. Moving one block
			// would make later elements go unread.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// if variation point is exist, then set the property VariationPoint
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				// ReadFromXml is expected to leave the reader on the end tag of VARIATION-POINT,
				// and this Read moves past it to the next sibling.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-LENGTH")
			{
				// read element @FrameLength
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "FRAME-LENGTH");
					// Assigning through the property runs the integer facet check, so a malformed
					// value in the file is reported but still stored.
					this.FrameLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS")
			{
				// empty parent element?
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Loops until the matching end tag. Unknown nodes are passed to
					// HandleUnexpectedXmlNode, which must advance the reader or this loop would
					// not end.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-TO-FRAME-MAPPING")
						{
							// AddNew(null) creates the item inside the collection first, so it
							// already has its parent while it reads its own content.
							IXmlFormat newItem = (IXmlFormat)this.PduToFrameMappings.AddNew(null);
							newItem.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PDU-TO-FRAME-MAPPINGS")
						{
							break;
						}
						else
						{
							// unexpected XML node
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TO-FRAME-MAPPINGS");
						}
					}
				}
				// Moves past either the closing tag or a self-closing <PDU-TO-FRAME-MAPPINGS/>.
				xmlReader.Read();
			}
		}


		#endregion
	}
}
#pragma warning restore CS0108 // Member hides inherited member; missing new keyword
