/*
 * Models one mapping entry and moves it between memory and XML. The entry holds an optional
 * introduction, two numeric values kept as strings, a source reference created on first read, an
 * optional target reference and an optional variation point. Assigning a child sets this instance
 * as its ParentElement, which links it into the tree that the visitor, the deletion logic and the
 * short-name indexer walk. Writing emits children in one fixed order, and reading tests each
 * element name once in that same order. A static type descriptor, built on first use, supplies the
 * metadata, and GetPropertyValue and SetPropertyValue give access by name after the base class has
 * been asked.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Ordered by its source reference first, then by the base comparison. The two string values
	/// are checked when set but are never rejected.
	/// </summary>
	public class IPduMapping : AutosarObject, IIPduMapping
	{
		/// <summary>
		/// Shared by every instance and null until TypeDescriptor is first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// A null argument returns 1, so null sorts before this object. An object of another type
		/// is left to the base comparison. Between two mappings, different source references decide
		/// the order, and only a tie falls through to the base.
		/// </summary>
		public override int CompareTo(object obj)
		{
			IIPduMapping otherReference = obj as IIPduMapping;
			if (otherReference == null)
			{
				if (obj == null)
				{
					return 1;
				}
				return base.CompareTo(obj);
			}
			int result = (SourceIPduRef.CompareTo(otherReference.SourceIPduRef));
			if (result != 0)
				return result;
			return base.CompareTo(obj);
		}

		public IPduMapping()
		{
		}

		public IPduMapping(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region IIPduMapping
		#region Public Properties

		/// <summary>
		/// Assigning a non-null block makes this mapping its ParentElement. Assigning null empties
		/// the slot and leaves the old block's parent unchanged.
		/// </summary>
		public IDocumentationBlock Introduction
		{
			get
			{
				return _introduction;
			}
			set
			{
				_introduction = value;
				if (value != null) value.ParentElement = this;
			}
		}

		public string PduMaxLength
		{
			get 
			{
				return _pduMaxLength; 
			}
			set 
			{ 
				// A value that fails the positive-integer check is reported to the validator but
				// is still stored by the next assignment, so this setter never throws for bad
				// text.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// The message path comes from the nearest referrable ancestor; without one it
					// is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../","PduMaxLength", value, null));
				}
				_pduMaxLength = value; 
			}
		}

		/// <summary>
		/// Follows the same report-and-store rule as PduMaxLength, with its own property name in
		/// the message.
		/// </summary>
		public string PdurTpChunkSize
		{
			get 
			{
				return _pdurTpChunkSize; 
			}
			set 
			{ 
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs((GetAncestor<IAutosarReferrableObject>())?.ElementPath + "/.../","PdurTpChunkSize", value, null));
				}
				_pdurTpChunkSize = value; 
			}
		}

		/// <summary>
		/// Has no setter. The reference is created on first read with this mapping as parent and
		/// then reused, so the getter never returns null and callers fill it in place.
		/// </summary>
		public IPduTriggeringObjectRef SourceIPduRef
		{
			get
			{
				if (_sourceIPduRef == null)
				{
					_sourceIPduRef = new PduTriggeringObjectRef(this);
				}
				return _sourceIPduRef;
			}
		}

		/// <summary>
		/// Unlike SourceIPduRef, this child stays null until it is assigned or created.
		/// </summary>
		public ITargetIPduRef TargetIPdu
		{
			get
			{
				return _targetIPdu;
			}
			set
			{
				_targetIPdu = value;
				if (value != null) value.ParentElement = this;
			}
		}

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if (value != null) value.ParentElement = this;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Each Create method builds a new object through the V4xx factory and assigns it through
		/// the setter, which replaces any existing child and sets its parent. The method then
		/// returns the stored instance.
		/// </summary>
		public IDocumentationBlock CreateIntroduction()
		{
			Introduction = V4xxMain.Factory.CreateDocumentationBlock();
			return Introduction;
		}

		public ITargetIPduRef CreateTargetIPdu()
		{
			TargetIPdu = V4xxMain.Factory.CreateTargetIPduRef();
			return TargetIPdu;
		}

		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion
		#endregion

		#region IAutosarObject
		#region Public Properties
		#endregion

		#region Public Methods

		/// <summary>
		/// Visits this node before its children and raises the visitor's level around them, so a
		/// child is entered only while the raised CurrentLevel does not exceed MaxLevel. Example:
		/// entering at level 0 with MaxLevel 0 gives level 1, so only this node is visited; with
		/// MaxLevel 1 each present child is visited at level 1. The final decrement restores the
		/// caller's level.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				// in the case that we encounter an already deleted element, simply do not accept the visitor.
				// Avoids potential problems caused by missing parent references.
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			// The getter creates the reference when it is missing, so this test always passes and
			// the reference is visited whenever the level allows.
			if (visitor.CurrentLevel <= visitor.MaxLevel && SourceIPduRef != null)
			{
				SourceIPduRef.AcceptVisitor(visitor, "SourceIPduRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && TargetIPdu != null)
			{
				TargetIPdu.AcceptVisitor(visitor, "TargetIPdu");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}

		#endregion
		#endregion

		#region IHasXmlFormat
		#region Public Methods

		/// <summary>
		/// Children are written after the base content, in the order ReadElementsFromXml expects.
		/// Members that are absent produce no element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (Introduction != null)
			{
				xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
				Introduction.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Tests the field for null only, so an empty string still produces an empty element.
			if (_pduMaxLength != null)
			{
				xmlWriter.WriteStartElement("PDU-MAX-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(PduMaxLength);
				xmlWriter.WriteEndElement();
			}
			if (_pdurTpChunkSize != null)
			{
				xmlWriter.WriteStartElement("PDUR-TP-CHUNK-SIZE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(PdurTpChunkSize);
				xmlWriter.WriteEndElement();
			}
			// A source reference with an empty or null target path is left out, even though the
			// reference object always exists.
			if (SourceIPduRef != null
			    && !string.IsNullOrEmpty(SourceIPduRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SOURCE-I-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
				SourceIPduRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (TargetIPdu != null)
			{
				xmlWriter.WriteStartElement("TARGET-I-PDU", XmlFormatHelpers.ArNamespaceUrl);
				TargetIPdu.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each block runs only if the reader is currently positioned on that element name, so
		/// children must come in the written order. An element that appears out of this order is
		/// not consumed by this method.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = CreateIntroduction() as IDocumentationBlock;
				Introduction.ReadFromXml(xmlReader);
				// Advances the reader once, so the next test looks at the following node.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDU-MAX-LENGTH")
			{
				// An empty element leaves the property unchanged. Otherwise the reader steps into
				// the text node, CheckTextNode inspects it, and the text passes through the
				// validating setter. The last Read moves past the end tag, or past the empty
				// element itself.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PDU-MAX-LENGTH");
					PduMaxLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDUR-TP-CHUNK-SIZE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PDUR-TP-CHUNK-SIZE");
					PdurTpChunkSize = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-I-PDU-REF")
			{
				// No create call is needed, because the getter supplies the existing reference,
				// which is filled in place.
				SourceIPduRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-I-PDU")
			{
				TargetIPdu = CreateTargetIPdu() as ITargetIPduRef;
				TargetIPdu.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint() as IVariationPoint;
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion
		#endregion

		#region ITypeInfoProvider
		#region Public Properties

		/// <summary>
		/// Built once on first access and then shared by all instances. Property descriptors are
		/// taken from the interface helpers; VariationPoint comes from the IHasVariationPoint
		/// helper rather than the mapping helper.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IPduMapping));
					_typeDescriptor.XsdName = "I-PDU-MAPPING";
					_typeDescriptor.QualifiedName = "IPduMapping";
					_typeDescriptor.Description = "Arranges those IPdus that are transferred by the gateway from one channel to the other in pairs and defines the mapping between them.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IIPduMappingHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
					_typeDescriptor.PropertyDescriptors.Add(IIPduMappingHelper.TypeDescriptor.PropertyDescriptors["PduMaxLength"]);
					_typeDescriptor.PropertyDescriptors.Add(IIPduMappingHelper.TypeDescriptor.PropertyDescriptors["PdurTpChunkSize"]);
					_typeDescriptor.PropertyDescriptors.Add(IIPduMappingHelper.TypeDescriptor.PropertyDescriptors["SourceIPduRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IIPduMappingHelper.TypeDescriptor.PropertyDescriptors["TargetIPdu"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion
		#endregion

		#region IPropertyAccess
		#region Public Methods

		/// <summary>
		/// Base properties are resolved first, so a name the base class knows is never answered
		/// here. An unknown name sets found to false and returns null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			else if (propertyName == "Introduction")
			{
				found = true;
				return Introduction;
			}
			else if (propertyName == "PduMaxLength")
			{
				found = true;
				return PduMaxLength;
			}
			else if (propertyName == "PdurTpChunkSize")
			{
				found = true;
				return PdurTpChunkSize;
			}
			else if (propertyName == "SourceIPduRef")
			{
				found = true;
				return SourceIPduRef;
			}
			else if (propertyName == "TargetIPdu")
			{
				found = true;
				return TargetIPdu;
			}
			else if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Values are converted with as, so a value of the wrong type becomes null, clears the
		/// property and still returns true. Setting the source reference throws instead, and an
		/// unknown name returns false.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			bool propertyFound = base.SetPropertyValue(propertyName, value);
			if (propertyFound)
			{
				return true;
			}
			else if (propertyName == "Introduction")
			{
				Introduction = value as IDocumentationBlock;
				return true;
			}
			else if (propertyName == "PduMaxLength")
			{
				PduMaxLength = value as String;
				return true;
			}
			else if (propertyName == "PdurTpChunkSize")
			{
				PdurTpChunkSize = value as String;
				return true;
			}
			else if (propertyName == "SourceIPduRef")
			{ // Setter for SourceIPduRef hasn't been generated because it's read-only.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'IPduMapping.SourceIPduRef' is readonly.");
			}
			else if (propertyName == "TargetIPdu")
			{
				TargetIPdu = value as ITargetIPduRef;
				return true;
			}
			else if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}

		#endregion
		#endregion

		#region IComposite
		#region Public Methods

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null object first has its own children removed and is flagged as deleted,
			// before this mapping checks whether it holds the object. When no slot matches, the
			// exception is thrown after that flag is already set.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With a null argument every branch runs and clears all three optional children. With
			// an object, the first matching slot is cleared and the method returns. SourceIPduRef
			// is not one of the slots searched, so passing it leads to the exception.
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || TargetIPdu == objectToBeDeleted)
			{
				TargetIPdu = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		#endregion
		#endregion

		#region IReferrable
		#region Public Properties

		/// <summary>
		/// Searches the introduction and then the variation point, and returns the first non-null
		/// hit. The source and target references are not searched, and no match returns null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject element;
				if (Introduction != null)
				{
					element = Introduction[shortName];
					if (element != null) 
					{
						return element;
					}
				}
				if (VariationPoint != null)
				{
					element = VariationPoint[shortName];
					if (element != null) 
					{
						return element;
					}
				}
				return null;
			}
		}

		#endregion
		#endregion

		#region Fields

		/// <summary>
		/// _sourceIPduRef is assigned only by its getter; the other fields are set through their
		/// setters or the Create methods.
		/// </summary>
		private IDocumentationBlock _introduction;
		private string _pduMaxLength;
		private string _pdurTpChunkSize;
		private IPduTriggeringObjectRef _sourceIPduRef;
		private ITargetIPduRef _targetIPdu;
		private IVariationPoint _variationPoint;
		#endregion
	}
}
