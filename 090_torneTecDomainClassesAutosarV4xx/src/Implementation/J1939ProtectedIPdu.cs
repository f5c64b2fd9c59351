/*
 * Models a J1939 protected I-PDU as an identifiable AUTOSAR object. It holds an optional variation
 * point and contained-props child, three string-valued properties that are checked on assignment,
 * an ordered payload collection, and an optional double Srvt with its own presence flag. The same
 * set of properties is reached in several ways: by name through GetPropertyValue and
 * SetPropertyValue, by the indexer, by visitor traversal, by DeleteChild, and by XML writing and
 * reading in one fixed element order. Reading depends on that order, because each element is
 * consumed only when it is the reader's current node.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The inherited members ShortNameFragments, LongName, Desc, AdminData, Introduction and
	/// Annotations are handled ahead of this class's own members in the indexer, the visitor,
	/// DeleteChild and the base XML calls.
	/// </summary>
	public class J1939ProtectedIPdu : AutosarIdentifiableObject, IJ1939ProtectedIPdu, GalroDorPackage_Element
	{
		#region Constructors

		/// <summary>
		/// Each constructor only forwards to the base, so a new instance has no children, its
		/// Payloads are created on first access and Srvt is unset.
		/// </summary>
		public J1939ProtectedIPdu() :
			base()
		{}

		public J1939ProtectedIPdu(IAutosarObjectBase parent) :
			base(parent)
		{}

		public J1939ProtectedIPdu(string shortName) :
			base(shortName)
		{}

		#endregion

		#region Aggregations

		private IVariationPoint _variationPoint;

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				// The field is stored before the back-link is set; assigning null only clears the
				// field.
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region Non-Aggregation Properties

		#region Property HasDynamicLength

		private string _hasDynamicLength;

		public string HasDynamicLength
		{
			get { return _hasDynamicLength; }
			set
			{
				// A value that fails the boolean check is still stored; the failure is only
				// reported to the validator with this object's ElementPath, so reading and writing
				// keep going with the raw string.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
					FoundationMain.Validator.SubmitMessage(
						this,
						FoundationMain.ValidatorFactory.
							CreatePatternConstraintFailedEventArgs(ElementPath, "HasDynamicLength", value));
				_hasDynamicLength = value;
			}
		}

		#endregion

		#region Property Length

		private string _length;

		public string Length
		{
			get { return _length; }
			set
			{
				// Same store-and-report pattern as HasDynamicLength, here checked against the
				// unlimited-integer facets.
				if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(
						this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Length", value));
				_length = value;
			}
		}

		#endregion

		#region Property MetaDataLength

		private string _metaDataLength;

		public string MetaDataLength
		{
			get { return _metaDataLength; }
			set
			{
				// Same store-and-report pattern, checked against the positive-integer facets.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
					FoundationMain.Validator.SubmitMessage(
						this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MetaDataLength", value));
				_metaDataLength = value;
			}
		}

		#endregion

		#endregion

		#region Aggregation Properties

		private IContainedIPduProps _containedIPduProps;

		public IContainedIPduProps ContainedIPduProps
		{
			get { return _containedIPduProps; }
			set
			{
				// Same parent back-link rule as VariationPoint.
				_containedIPduProps = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		#endregion

		#region Ordered (Conditional)Collection Properties
		private IPduTriggeringRefConditionalCollection _payloads;

		/// <summary>
		/// Created lazily with this object as owner, so the getter never returns null; the indexer,
		/// visitor, DeleteChild and XML writer rely on that when they use Count or Contains without
		/// a null check.
		/// </summary>
		public IPduTriggeringRefConditionalCollection Payloads
		{
			get
			{
				if ( _payloads == null )
				{
					_payloads = new PduTriggeringRefConditionalCollection(this);
				}
				return _payloads;
			}
		}
		#endregion
		#region Non-Aggregation Properties

		#region Property Srvt

		private double _srvt;

		public double Srvt
		{
			get
			{
				// The getter throws while HasSrvt is false, so callers test HasSrvt first. For
				// example, setting Srvt to 0.5 and then HasSrvt to false makes the next get throw,
				// though the 0.5 is still held in the field.
				if (!HasSrvt)
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'J1939ProtectedIPdu.Srvt' failed. A value must be assigned first.");
				return _srvt;
			}
			set
			{
				_srvt = value;
				// Any assignment, even 0.0, marks the value as present, so a zero Srvt is still
				// written to XML.
				HasSrvt = true;
			}
		}

		private bool _hasSrvt;

		public bool HasSrvt
		{
		   get { return _hasSrvt; }
		   set
		   {
				_hasSrvt = value;
		   }
		}

		#endregion

		#endregion

		#region Indexers

		/// <summary>
		/// Searches the children in a fixed order (Desc, AdminData, Introduction, Annotations,
		/// VariationPoint, Payloads) and returns the first non-null match, so an earlier child wins
		/// when short names repeat; the result is null when nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject la_obj;

				if (Desc != null)
				{
					la_obj = Desc[shortName];
					if (la_obj != null)
						return la_obj;
				}

				if (AdminData != null)
				{
					la_obj = AdminData[shortName];
					if (la_obj != null)
						return la_obj;
				}

				if (Introduction != null)
				{
					la_obj = Introduction[shortName];
					if (la_obj != null)
						return la_obj;
				}

				la_obj = Annotations[shortName];
				if (la_obj != null)
					return la_obj;

				if (VariationPoint != null)
				{
					la_obj = VariationPoint[shortName];
					if (la_obj != null)
						return la_obj;
				}

				la_obj = Payloads[shortName];
				if (la_obj != null)
					return la_obj;


				return null;
			}
		}

		#endregion

		#region Creation methods

		public IVariationPoint CreateVariationPoint()
		{
			// Goes through the property setter, so any existing child is replaced and the new one
			// gets its parent link.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		public IContainedIPduProps CreateContainedIPduProps()
		{
			ContainedIPduProps = V4xxMain.Factory.CreateContainedIPduProps();
			return ContainedIPduProps;
		}


		#endregion

		#region Visitor Acceptance

		/// <summary>
		/// Deleted objects are skipped together with their whole subtree. The object is visited
		/// before its children, and the level is raised around them. With CurrentLevel 0 and
		/// MaxLevel 0, the raise makes it 1, so no child is visited. The decrement at the end
		/// restores the caller's level.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;

			visitor.Visit(this, role);

			visitor.CurrentLevel++;

			// Every child guard rechecks the level, and children are visited in the same order as
			// the XML writer emits them.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			if (visitor.CurrentLevel <= visitor.MaxLevel && ContainedIPduProps != null)
				ContainedIPduProps.AcceptVisitor(visitor, "ContainedIPduProps");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Payloads.Count > 0)
				Payloads.AcceptVisitor(visitor, "Payloads");
			visitor.CurrentLevel--;
		}

		#endregion

		#region Type Descriptor

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on first access and cached in a static field shared by
				// all instances.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(J1939ProtectedIPdu));

					_typeDescriptor.XsdName = "J-1939-PROTECTED-I-PDU";
					_typeDescriptor.QualifiedName = "J1939ProtectedIPdu";
					_typeDescriptor.Description = "Represents the SDM (Safety Data Message) that contains the actual payload (signals) of the E2E protected J1939 message. [LifeCycleStatus = DRAFT!!!]";
					_typeDescriptor.RecommendedPackage = "Pdus";
					_typeDescriptor.BaseTypeDescriptor = Implementation.AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "draft";

					// Lists each interface the class realizes, so descriptor-based code can match
					// this type against any of them.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IJ1939ProtectedIPduHelper.TypeDescriptor);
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

					// Property descriptors are taken from the interface helpers that declare them
					// rather than being rebuilt here, and they are added in XML element order.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["HasDynamicLength"]);
					_typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["Length"]);
					_typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["MetaDataLength"]);
					_typeDescriptor.PropertyDescriptors.Add(IIPduHelper.TypeDescriptor.PropertyDescriptors["ContainedIPduProps"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939ProtectedIPduHelper.TypeDescriptor.PropertyDescriptors["Payloads"]);
					_typeDescriptor.PropertyDescriptors.Add(IJ1939ProtectedIPduHelper.TypeDescriptor.PropertyDescriptors["Srvt"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region IHasElements Members

		/// <summary>
		/// Returns the value of the given property
		/// </summary>
		/// <param name="propertyName">Name of the property</param>
		/// <param name="found">true, if the property has been found</param>
		/// <returns>The value of the property, null if no property with the given name was found</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class answers first, so inherited names never reach the checks below.
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return value;

			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "HasDynamicLength")
			{
				found = true;
				return HasDynamicLength;
			}
			if (propertyName == "Length")
			{
				found = true;
				return Length;
			}
			if (propertyName == "MetaDataLength")
			{
				found = true;
				return MetaDataLength;
			}
			if (propertyName == "ContainedIPduProps")
			{
				found = true;
				return ContainedIPduProps;
			}
			if (propertyName == "Payloads")
			{
				found = true;
				return Payloads;
			}
			if (propertyName == "Srvt")
			{
				found = true;
				// found stays true even when Srvt is unset; the null return then means an absent
				// value, not an unknown name.
				if (HasSrvt)
					return Srvt;
				return null;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Sets a property to the given value.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">Value to set the property to.</param>
		/// <returns>True, if the property value has been set successfully.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base handles inherited names first; false is returned only when neither level
			// knows the name.
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "VariationPoint")
			{
				// The as-casts turn a value of the wrong type into null, so the property is
				// cleared instead of an exception being raised.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "HasDynamicLength")
			{
				HasDynamicLength = value as string;
				return true;
			}
			if (propertyName == "Length")
			{
				Length = value as string;
				return true;
			}
			if (propertyName == "MetaDataLength")
			{
				MetaDataLength = value as string;
				return true;
			}
			if (propertyName == "ContainedIPduProps")
			{
				ContainedIPduProps = value as IContainedIPduProps;
				return true;
			}
			if (propertyName == "Payloads")
			{
				// The collection is emptied before it is refilled, so afterwards it holds exactly
				// the given elements in their given order. A value that is not a sequence of
				// IPduTriggeringRefConditional becomes null, and the foreach then throws after the
				// clear.
				Payloads.Clear();
				foreach (var elem in value as IEnumerable<IPduTriggeringRefConditional>)
				{
					Payloads.Add(elem);
				}
				return true;
			}
			if (propertyName == "Srvt")
			{
				// A null value only clears the presence flag. Any other value is unboxed straight
				// to double, so a boxed int or a string throws InvalidCastException.
				if (value == null)
				{
					HasSrvt = false;
					return true;
				}
				Srvt = (double) value;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Deletes a child of this object.
		/// </summary>
		/// <param name="objectToBeDeleted">The child to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The object being deleted first loses all of its own children through
			// DeleteChild(null) and is then flagged as deleted, before it is detached from this
			// parent.
			if (objectToBeDeleted != null)
			{
				(objectToBeDeleted as IAutosarObjectBase).DeleteChild(null);
				(objectToBeDeleted as IAutosarObjectBase).IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				(ShortNameFragments as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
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
				(Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ContainedIPduProps == objectToBeDeleted)
			{
				ContainedIPduProps = null;
				if (objectToBeDeleted != null) return;
			}
			// This is the last branch, and it returns unconditionally, so a null argument ends
			// here after every earlier branch has run.
			if (objectToBeDeleted == null || Payloads.Contains(objectToBeDeleted as IPduTriggeringRefConditional))
			{
				(Payloads as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
				return;
			}
			// This is reached only for a non-null object that matches none of the children.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}


		#endregion

		#region XML-Format Reading

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base elements come first, and the order below must stay in step with
			// ReadElementsFromXml, which accepts elements only in this order.
			base.WriteElementsAsXml(xmlWriter);

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The string properties are written only when their fields are non-null, so an empty
			// string still produces an empty element, while null produces none.
			if (_hasDynamicLength != null)
			{
				xmlWriter.WriteStartElement("HAS-DYNAMIC-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(HasDynamicLength);
				xmlWriter.WriteEndElement();
			}
			if (_length != null)
			{
				xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Length);
				xmlWriter.WriteEndElement();
			}
			if (_metaDataLength != null)
			{
				xmlWriter.WriteStartElement("META-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(MetaDataLength);
				xmlWriter.WriteEndElement();
			}
			if (ContainedIPduProps != null)
			{
				xmlWriter.WriteStartElement("CONTAINED-I-PDU-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				ContainedIPduProps.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Payloads.Count > 0)
			{
				xmlWriter.WriteStartElement("PAYLOADS", XmlFormatHelpers.ArNamespaceUrl);
				// Each payload element is cast to the concrete PduTriggeringRefConditional class
				// and wrapped in its own PDU-TRIGGERING-REF-CONDITIONAL element inside PAYLOADS.
				foreach (PduTriggeringRefConditional elem in Payloads)
				{
					xmlWriter.WriteStartElement("PDU-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					elem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// Srvt is written only when HasSrvt is set, and it is formatted through
			// Float64ToString.
			if (HasSrvt)
			{
				xmlWriter.WriteStartElement("SRVT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Srvt));
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base read, the reader must sit on the first element that belongs to this
			// class. Each block below looks only at the current node, so an element that appears
			// out of the written order is not picked up by these checks.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so the assignment here sets
				// the same instance again.
				VariationPoint = CreateVariationPoint();
				(VariationPoint).ReadFromXml(xmlReader);
				// This advances the reader past the node the child read left it on, ready for the
				// next check.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HAS-DYNAMIC-LENGTH")
			{
				// An empty element leaves the property unset; the Read below still consumes the
				// element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-DYNAMIC-LENGTH");
					// ReadContentAsString reads the text and stops on the end element, which the
					// following Read then steps past. Going through the setter means the value is
					// checked and reported like a value set in code.
					HasDynamicLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");
					Length = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "META-DATA-LENGTH")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "META-DATA-LENGTH");
					MetaDataLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-I-PDU-PROPS")
			{
				ContainedIPduProps = CreateContainedIPduProps();
				(ContainedIPduProps).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PAYLOADS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Payload entries are appended in document order through AddNew. Any other
					// node goes to HandleUnexpectedXmlNode, and the loop can only make progress if
					// that call moves the reader on. The loop ends on the PAYLOADS end element.
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element &&
							xmlReader.LocalName == "PDU-TRIGGERING-REF-CONDITIONAL")
						{
							(Payloads.AddNew()).ReadFromXml(
								xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PAYLOADS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PAYLOADS");
						}
					}
				}
				// This consumes either the PAYLOADS end element or the empty PAYLOADS element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SRVT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SRVT");
					// ReadContentAsDouble parses XML Schema double text and throws FormatException
					// for text that does not parse. The setter also sets HasSrvt.
					Srvt = xmlReader.ReadContentAsDouble();
				}
				xmlReader.Read();
			}
		}

		#endregion
	}
}
