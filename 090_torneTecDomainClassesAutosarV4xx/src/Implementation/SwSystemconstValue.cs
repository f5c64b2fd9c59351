/*
 * Pairs a reference to a system constant with an optional numerical value and a set of
 * annotations, and hooks this node into the shared object tree through comparison, visiting,
 * reflective property access, deletion and XML serialization. The reference and the annotation
 * collection are created on first read, so their getters never return null, while Value stays null
 * until it is set or created. Property lookups ask the base class first and fall back to the three
 * local names only when the base reports no match. XML reading accepts child elements only in the
 * order reference, value, annotations, which is the order the writer emits them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using torneTec.DomainClasses;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// This meta-class assigns a particular value to a system constant.
	public class SwSystemconstValue: AutosarObject, ISwSystemconstValue
	{
		#region members
		private ISwSystemconstObjectRef _swSystemconstRef;
		private INumericalValueVariationPoint _value;
		/// <summary>
		/// Created on first read of Annotations with this object as parent.
		/// </summary>
		private IAnnotationCollection _annotations;
		#endregion

		#region constructors

		/// <summary>
		/// Orders first by the system-constant reference and falls back to the base comparison on a
		/// tie, or when obj is a non-null object of another type. For example, if the references
		/// compare as -1, the result is -1 and the base is not consulted.
		/// </summary>
		public override int CompareTo(object obj)
		{
			ISwSystemconstValue item = obj as ISwSystemconstValue;
			if (item == null)
			{
				if (obj == null)
				{
					// Everything is greater than null.
					return 1;
				}
				else
				{
					return base.CompareTo(obj);
				}
			}

			// This side's reference is created on demand, so it is non-null here. It must
			// implement IComparable, or the cast throws InvalidCastException.
			int compareValue = ((IComparable) this.SwSystemconstRef).CompareTo(item.SwSystemconstRef);

			if (compareValue != 0)
			{
				return compareValue;
			}

			return base.CompareTo(obj);
		}

		// Creates a new instance of SwSystemconstValue.
		public SwSystemconstValue()
			: base()
		{
		}
		public SwSystemconstValue(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		

		#region properties / relations
		// Reference to the system constant to be assigned the value
		public ISwSystemconstObjectRef SwSystemconstRef
		{
			// Builds the reference on first access with this object as parent, so callers and the
			// serializer always get an object, even before any target is set.
			get
			{
				if (this._swSystemconstRef == null)
				{
					this._swSystemconstRef = new SwSystemconstObjectRef(this);
				}
				return this._swSystemconstRef;
			}
		}

		// This property describes the value of the referenced system constant.
		public INumericalValueVariationPoint Value
		{
			get
			{
				return this._value;
			}
			set
			{
				// Assigning a non-null value makes this object its parent, so later tree walks and
				// deletions find it under this node. Null simply clears the slot.
				this._value = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}

		}

		// This attribute basically represents a map containing name value pairs. This can be used to specify additional AUTOSAR meta information, tool specific / proprietary data or to document traceability information.<P>An Annotation has an @NAME (map key), an optional @TYPE, and optional @LABEL and a number of other optional attributes. The @NAME represents a topic or concept and can be thought of as similar to a Dublin Core metadata term. There shall be no more than one Annotation element that has a given value in @NAME.
		public IAnnotationCollection Annotations
		{
			get
			{
				if (this._annotations == null)
				{
					this._annotations = new AnnotationCollection(this);
				}
				return this._annotations;
			}
		}

		#endregion

		/// <summary>
		/// Looks up the short name among the annotations only. The result is null when the item
		/// found is not an IAutosarReferrableObject.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get { return this.Annotations[shortName] as IAutosarReferrableObject; }
		}
		#region methods

		/// <summary>
		/// Replaces any existing value with a new one from the factory. It goes through the Value
		/// setter, so the new object is parented to this one before it is returned.
		/// </summary>
		public INumericalValueVariationPoint CreateValue()
		{
			this.Value = V4xx.V4xxMain.Factory.CreateNumericalValueVariationPoint();
			return this.Value;
		}

		/// <summary>
		/// Deleted objects are skipped entirely. Otherwise the visitor sees this object, then
		/// descends one level, and each child is visited only while CurrentLevel is within
		/// MaxLevel. For example, with MaxLevel 0 the level becomes 1 and no child is visited. The
		/// level is restored at the end so siblings are visited at the same depth.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.SwSystemconstRef != null)
				{
					this.SwSystemconstRef.AcceptVisitor(visitor, "SwSystemconstRef");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Value != null)
				{
					this.Value.AcceptVisitor(visitor, "Value");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Empty annotation collections are not passed to the visitor.
				if (this.Annotations.Count > 0)
				{
					this.Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}

			visitor.CurrentLevel--;
		}
		#endregion

		#region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Built once on first access and cached in the static field. It reuses the interface's
		/// property descriptors, so the three property names match those handled in
		/// GetPropertyValue and SetPropertyValue.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SwSystemconstValue));
					_typeDescriptor.XsdName = "SW-SYSTEMCONST-VALUE";
					_typeDescriptor.QualifiedName = "SwSystemconstValue";
					_typeDescriptor.Description = "This meta-class assigns a particular value to a system constant.";

					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = "valid";


					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwSystemconstValueHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(ISwSystemconstValueHelper.TypeDescriptor.PropertyDescriptors["SwSystemconstRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwSystemconstValueHelper.TypeDescriptor.PropertyDescriptors["Value"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwSystemconstValueHelper.TypeDescriptor.PropertyDescriptors["Annotations"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return SwSystemconstValue.TypeDescriptor;
		}

		/// <summary>
		/// The base class is consulted first, so a base property with the same name wins. Unknown
		/// names leave found false and return null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			switch (propertyName)
			{
				case "SwSystemconstRef":
					found = true;
					return this.SwSystemconstRef;
				case "Value":
					found = true;
					return this.Value;
				case "Annotations":
					found = true;
					return this.Annotations;
				default:
					break;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Returns false for unknown names so callers can tell them apart from handled ones. A
		/// Value argument that is not an INumericalValueVariationPoint is stored as null through
		/// the as-cast.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "SwSystemconstRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'SwSystemconstValue.SwSystemconstRef' is readonly.");
				case "Value":
					this.Value = value as INumericalValueVariationPoint;
					return true;
				case "Annotations":
					// Annotations are replaced wholesale: the collection is cleared first, then
					// each supplied item is added. The value must be an IEnumerable<IAnnotation>,
					// because otherwise the as-cast yields null and GetEnumerator throws
					// NullReferenceException.
					this.Annotations.Clear();
					IEnumerator e_Annotations = (value as IEnumerable<IAnnotation>).GetEnumerator();
					while (e_Annotations.MoveNext())
					{
						IAnnotation item = (IAnnotation)e_Annotations.Current;
						this.Annotations.Add(item);
					}
					return true;
				default:
					break;
			}
			return false;
		}
		#endregion

		#region xml-methods
		/// <summary>
		/// A non-null target first has its own children deleted, by passing null, and is flagged
		/// deleted; only then is it removed from whichever slot holds it. A target that is neither
		/// the value nor an annotation still ends up flagged and then throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.Value == objectToBeDeleted)
			{
				this.Value = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// The reference object always exists, so it is written only when it has a non-empty
			// target path.
			if (this.SwSystemconstRef != null && !string.IsNullOrEmpty(this.SwSystemconstRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SW-SYSTEMCONST-REF", XmlFormatHelpers.ArNamespaceUrl);
				(this.SwSystemconstRef as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.Value != null)
			{
				xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
				(this.Value as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.Annotations.Count > 0)
			{
				xmlWriter.WriteStartElement("ANNOTATIONS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IAnnotation> e_Annotations = this.Annotations.GetEnumerator();
				while (e_Annotations.MoveNext())
				{
					// Each item is cast to the concrete Annotation type to reach WriteAsXml.
					var item = (Annotation)e_Annotations.Current;
					xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each optional element is consumed only if it is the current node after the base
		/// elements, so elements out of the written order are not picked up by these checks.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-SYSTEMCONST-REF")
			{
				(this.SwSystemconstRef as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
			{
				// CreateValue already assigns Value, so this assignment stores the same object
				// again.
				this.Value = this.CreateValue();
				(this.Value as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
			{
				// An empty ANNOTATIONS element has no children and no end tag, so only the final
				// Read below is needed to move past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					do
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
						{
							(this.Annotations.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ANNOTATIONS")
						{
							break;
						}
						// Any other node inside ANNOTATIONS goes to the shared handler. Nothing
						// else in this loop advances the reader on this path.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ANNOTATIONS");
					}
					while (true);
				}
				xmlReader.Read();
			}
		}




		#endregion

	}
}
