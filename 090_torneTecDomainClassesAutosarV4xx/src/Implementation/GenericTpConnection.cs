/*
 * Holds a GenericTpConnection element in the AUTOSAR object tree. It keeps an optional variation
 * point and three numeric-text values: priority, and the start and end of a source address range.
 * Setters check the numeric text and report failures to a shared validator, but they still keep
 * the value. Generic code reaches these members by name through GetPropertyValue and
 * SetPropertyValue, by short name through the indexer, and by traversal through AcceptVisitor. A
 * static type descriptor, built lazily, publishes the same property names as metadata. XML output
 * writes the base content first and then this type's elements in a fixed order, and the reader
 * expects them back in that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The identifiable base supplies short name, long name, Desc, AdminData, Introduction and
	/// Annotations. Each overridden hook here lets the base act first and then extends it with the
	/// variation point and the three string values.
	/// </summary>
	public class GenericTpConnection : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IGenericTpConnection, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
	{
		#region Private variables

		/// <summary>
		/// This is an owned child: the VariationPoint setter makes any assigned object's
		/// ParentElement point at this connection.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Stored as raw text rather than a parsed number, so a value that fails validation is
		/// still kept and is written back to XML unchanged.
		/// </summary>
		private string _priority;
		private string _sourceAddressRangeEnd;
		private string _sourceAddressRangeStart;

		#endregion

		#region Constructors

		public GenericTpConnection()
		{
		}

		/// <summary>
		/// Forwards the owning element to the base, so the new object starts out attached to its
		/// parent.
		/// </summary>
		public GenericTpConnection(IAutosarObjectBase parent) : base(parent)
		{
		}

		public GenericTpConnection(string shortName) : base(shortName)
		{
		}

		#endregion

		#region Implementation of IGenericTpConnection

		/// <summary>
		/// Gets or sets the VARIATION-POINT-0
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// Assigning null only clears the field; the previously held variation point keeps its
			// ParentElement.
			set { _variationPoint = value; if (value != null) { ((IAutosarObjectBase)value).ParentElement = this; } }
		}

		/// <summary>
		/// Gets or sets the PRIORITY
		/// </summary>
		public string Priority
		{
			get { return _priority; }
			set 
			{ 				if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Priority",value));
				}
				_priority = value; }
		}

		/// <summary>
		/// Gets or sets the SOURCE-ADDRESS-RANGE-END
		/// </summary>
		public string SourceAddressRangeEnd
		{
			get { return _sourceAddressRangeEnd; }
			set 
			{ 				if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SourceAddressRangeEnd",value));
				}
				_sourceAddressRangeEnd = value; }
		}

		/// <summary>
		/// Gets or sets the SOURCE-ADDRESS-RANGE-START
		/// </summary>
		public string SourceAddressRangeStart
		{
			get { return _sourceAddressRangeStart; }
			set 
			{ 				if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "SourceAddressRangeStart",value));
				}
				_sourceAddressRangeStart = value; }
		}

		#endregion

		#region Overrides of AutosarIdentifiableObject

		/// <summary>
		/// Looks up a short name in the description, admin data, introduction, annotations and
		/// variation point, in that order, and returns the first hit. If a name resolves in two
		/// places, the earlier one wins. No match yields null. ShortNameFragments and LongName are
		/// not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject subElement;
				if (Desc != null)
				{
					subElement = Desc[shortName];
					if (subElement != null)
						return subElement;
				}
				if (AdminData != null)
				{
					subElement = AdminData[shortName];
					if (subElement != null)
						return subElement;
				}
				if (Introduction != null)
				{
					subElement = Introduction[shortName];
					if (subElement != null)
						return subElement;
				}
				subElement = Annotations[shortName];
				if (subElement != null)
					return subElement;
				if (VariationPoint != null)
				{
					subElement = ((V4xx.IVariationPoint)VariationPoint)[shortName];
					if (subElement != null)
						return subElement;
				}

				return null;
			}
		}

		#endregion
		#region Implementation of GenericTpConnectionHelper

		/// <summary>
		/// Creates a new instance of the VariationPoint class.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Assigning through the property rather than the field re-parents the new object to
			// this connection; any existing variation point is replaced.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion

		#region Implementation of IVisitable
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with its whole subtree; the visitor never sees
			// it.
			if (IsDeleted)
				return;
			
			visitor.Visit(this, role);
			// The visitor's depth goes up before the children and down again at the end, so the
			// caller's level is restored after this subtree.
			visitor.CurrentLevel++;
			// Children are visited only while the raised level stays within MaxLevel. For example,
			// with CurrentLevel 0 and MaxLevel 0 the level becomes 1, so only this object itself
			// is visited and none of its children.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
			visitor.CurrentLevel--;
		}
		#endregion

		#region Implementation of AutosarObjectHelper

		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets a descriptor that describes this type in detail.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and then reused by every instance. Property descriptors
				// are taken by name from the interface helpers, so those helpers must define
				// VariationPoint, Priority, SourceAddressRangeEnd and SourceAddressRangeStart
				// under exactly these names.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(GenericTpConnection));
					_typeDescriptor.XsdName = "GENERIC-TP-CONNECTION";
					_typeDescriptor.QualifiedName="GenericTpConnection";
					_typeDescriptor.Description="A TpConnection that defines a communication between the logical target address of the DoIP Entitiy and the source address range.";
					_typeDescriptor.RecommendedPackage = "GenericTpConnections";
					_typeDescriptor.BaseTypeDescriptor=AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus="valid"; 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGenericTpConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IGenericTpConnectionHelper.TypeDescriptor.PropertyDescriptors["Priority"]);
					_typeDescriptor.PropertyDescriptors.Add(IGenericTpConnectionHelper.TypeDescriptor.PropertyDescriptors["SourceAddressRangeEnd"]);
					_typeDescriptor.PropertyDescriptors.Add(IGenericTpConnectionHelper.TypeDescriptor.PropertyDescriptors["SourceAddressRangeStart"]);
				}
				return _typeDescriptor;
			}
		}

		#endregion
		#region Overrides of AutosarObject

		/// <summary>
		/// Overridden. Gets a type descriptor that describes this type in detail.
		/// </summary>
		/// <returns>The descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion
		#region Implementation of IAutosarObject

		#region Read & Write Methods

		/// <summary>
		/// Gets the value of a property by its name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Returns <see langword="true"/> if a property with the given name was found and its value could be read.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are tried first, so a base property of the same name takes
			// precedence over the four handled here.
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
			else if (propertyName == "Priority")
			{
				found = true;
				return Priority;
			}
			else if (propertyName == "SourceAddressRangeEnd")
			{
				found = true;
				return SourceAddressRangeEnd;
			}
			else if (propertyName == "SourceAddressRangeStart")
			{
				found = true;
				return SourceAddressRangeStart;
			}
			// An unknown name gives found false and null. A known property whose value is null
			// also returns null, so callers must test found rather than the return value.
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property by its name.
		/// </summary>
		/// <param name="propertyName">The name of the property to be set.</param>
		/// <param name="value">The value to assign to the property.</param>
		/// <returns>True, if a property with the given name was found, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base handles its own property names first; only names it rejects fall through to
			// this type's four.
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "VariationPoint")
			{
				// The as casts turn a value of the wrong type into null. For example,
				// SetPropertyValue("Priority", 5) stores null and still returns true.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			else if (propertyName == "Priority")
			{
				Priority = value as string;
				return true;
			}
			else if (propertyName == "SourceAddressRangeEnd")
			{
				SourceAddressRangeEnd = value as string;
				return true;
			}
			else if (propertyName == "SourceAddressRangeStart")
			{
				SourceAddressRangeStart = value as string;
				return true;
			}
			return false;
		}

		#endregion
		#endregion
		#region Implementation of IAutosarObjectBase

		/// <summary>
		/// Overridden. Deletes the content of a child property.
		/// </summary>
		/// <param name="objectToBeDeleted">The instance object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A specific child is first emptied through its own DeleteChild(null) and flagged
			// IsDeleted before its slot here is located. Both steps have therefore already
			// happened if the object later turns out to be no child of this element.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// For a non-null argument this is the last slot checked, so a match clears the
			// variation point and anything else falls to the exception.
			if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
			{
				VariationPoint = null;
				return;
			}
			else
			{
				// Reached only for a non-null object that was found in none of the slots; a null
				// argument always ends in the VariationPoint branch above.
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		#endregion
		#region Implementation of IXmlFormat

		#region Write methods

		/// <summary>
		/// Overridden. Writes the content of all properties as xml. This includes all non-contained objects.
		/// </summary>
		/// <param name="xmlWriter">The xml writer to be used.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// Base elements are written first, and then the four own elements in a fixed schema
			// order. A null field is left out entirely rather than written as an empty element.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_priority != null)
			{
				xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Priority);
				xmlWriter.WriteEndElement();
			}
			if (_sourceAddressRangeEnd != null)
			{
				xmlWriter.WriteStartElement("SOURCE-ADDRESS-RANGE-END", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SourceAddressRangeEnd);
				xmlWriter.WriteEndElement();
			}
			if (_sourceAddressRangeStart != null)
			{
				xmlWriter.WriteStartElement("SOURCE-ADDRESS-RANGE-START", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(SourceAddressRangeStart);
				xmlWriter.WriteEndElement();
			}
		}

		#endregion

		#region Read methods

		/// <summary>
		/// Overridden. Reads the content of all properties from xml. This includes all non-contained objects.
		/// </summary>
		/// <param name="xmlReader">The xml reader to be used.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// Each own element is tested once, in the same order the writer emits them, against
			// the reader's current node. An element that appears out of that order is not consumed
			// by these checks.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint=CreateVariationPoint(); 	
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read(); // gets next xml node
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PRIORITY")
			{
				// For a self-closing element the property keeps its current value, and the single
				// Read after this block steps past the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // This goes to the text
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY");
					// ReadContentAsString consumes the text and stops at the closing tag, which
					// the following Read skips. The assignment goes through the setter, so text
					// read from XML gets the same validation message as text set in code.
					Priority = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); // gets next xml node
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SOURCE-ADDRESS-RANGE-END")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // This goes to the text
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOURCE-ADDRESS-RANGE-END");
					SourceAddressRangeEnd = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); // gets next xml node
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SOURCE-ADDRESS-RANGE-START")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read(); // This goes to the text
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SOURCE-ADDRESS-RANGE-START");
					SourceAddressRangeStart = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); // gets next xml node
			}

		}
		#endregion

		#endregion
	}
}
