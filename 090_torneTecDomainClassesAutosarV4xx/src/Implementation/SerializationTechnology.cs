using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// [Status = REMOVED] This element is deprecated and will be removed in future. This information is replaced by the&lt;br/&gt;TransformationTechnology element. Old description:&lt;br/&gt;Identifies the used serialization technology. The corresponding&lt;br/&gt;serialization plugin has to be provided on each affected ECU by the&lt;br/&gt;integrator.
	/// </summary>
	[Serializable]
	public class SerializationTechnology : AutosarIdentifiableObject, ISerializationTechnology
	{
		#region Private fields

		// Note: variables are initialized by the default constructor, 
		// so there is no need to set default values here.
		private IVariationPoint? _variationPoint;
		private string? _protocol;
		private string? _version;

		#endregion Private fields

		#region Constructors

		/// <summary>
		/// Creates a new instance of type SerializationTechnology.
		/// </summary>
		public SerializationTechnology()
		{}

		/// <summary>
		/// Creates a new instance of type SerializationTechnology.
		/// </summary>
		/// <param name="parent">The parent AUTOSAR object.</param>
		public SerializationTechnology(IAutosarObjectBase parent)
			: base(parent)
		{}

		/// <summary>
		/// Creates a new instance of type SerializationTechnology with the given ShortName.
		/// </summary>
		/// <param name="shortName">The ShortName of the new object.</param>
		public SerializationTechnology(string shortName)
			: base(shortName)
		{}

		#endregion Constructors

		#region Properties impl. for ISerializationTechnology

		/// <summary>
		/// The attribute is intended to be used for service discovery only. The variation point defines a set of contexts in which the referencing
		/// element is applicable. Typical application for binding time &lt;tt&gt;blueprint&lt;/tt&gt; is a generic service discovery. The system designer has already
		/// defined the network structures such as frames, signals and so on, as well as the static port structure. But the
		/// serialization technique needs to be determined in further development steps. In this case a &lt;tt&gt;SerializationTechnology&lt;/tt&gt;
		/// within a &lt;tt&gt;BlueprintVariantConstraint&lt;/tt&gt; can be associated to the &lt;tt&gt;SerializationTechnologyEnum&lt;/tt&gt; literal.
		/// </summary>
		public IVariationPoint? VariationPoint
		{
			// The field is returned as stored; no parent link is checked or repaired on read.
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				// Assigning null only clears the field and leaves the old variation point's
				// ParentElement untouched.
				if ( null != value )
				{
					// The new variation point is reparented to this object so that lookups and
					// deletion starting from the child reach this element.
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// &lt;dt-name&gt;Serialization Technology Protocol&lt;/dt-name&gt;&lt;br/&gt;&lt;dt-description&gt;The value equals the source code literal used within the serialized payload provided by the plugin in the CompuMethod.categoure &lt;dt-with-paragraph&gt;externReplacement&lt;/dt-with-paragraph&gt;attribute. After serialization, the external binary payload is to be structured accordingly.&lt;/dt-description&gt;
		/// </summary>
		public string? Protocol
		{
			get { return _protocol; }
			set { _protocol = value; }
		}

		/// <summary>
		/// This attribute identifies the version of the used serialization technology.
		/// </summary>
		public string? Version
		{
			get { return _version; }
			set { _version = value; }
		}
		#endregion Properties impl. for ISerializationTechnology

		#region Other impl

		/// <summary>
		/// Shall return the child element given by the shortName.
		/// </summary>
		/// <param name="shortName">The name of the child element which shall be returned.</param>
		/// <returns>The child element with the given shortName or null if no corresponding child element exists.</returns>
		public override IAutosarReferrableObject? this[string shortName]
		{
			get
			{
				// Children are searched in a fixed order (Desc, AdminData, Introduction,
				// Annotations, VariationPoint), and the first match wins, so a duplicate short
				// name in a later child is never returned.
				IAutosarReferrableObject? referrableObj;

				if (this.Desc is IAutosarObject iobj_Desc)
				{
					referrableObj = iobj_Desc[shortName];
					if (referrableObj != null) { return referrableObj; }
				}
				if (this.AdminData is IAutosarObject iobj_AdminData)
				{
					referrableObj = iobj_AdminData[shortName];
					if (referrableObj != null) { return referrableObj; }
				}
				if (this.Introduction is IAutosarObject iobj_Introduction)
				{
					referrableObj = iobj_Introduction[shortName];
					if (referrableObj != null) { return referrableObj; }
				}
				// Annotations is dereferenced without a null check, so this lookup relies on the
				// collection always existing.
				referrableObj = this.Annotations[shortName];
				if (referrableObj != null) { return referrableObj; }
				if (this.VariationPoint is IAutosarObject iobj_VariationPoint)
				{
					referrableObj = iobj_VariationPoint[shortName];
					if (referrableObj != null) { return referrableObj; }
				}

				// Protocol and Version are plain strings and hold no referrable children, so they
				// are not searched.
				return null;
			}
		}

		/// <summary>
		/// Creates a new instance of type VariationPoint and sets the 
		/// VariationPoint property to the new instance.
		/// </summary>
		/// <returns>The new VariationPoint object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Any existing variation point is replaced, and the old one is dropped without being
			// marked deleted.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Visits this instance. Descendants implement the method like this: 
		/// <code><![CDATA[
		/// if (this.IsDeleted)
		///   return;
		/// visitor.Visit<SerializationTechnology>(this, role);
		/// visitor.CurrentLevel++;
		/// if (visitor.CurrentLevel <= visitor.MaxLevel)
		///   if (this.ShortNameFragments.Count > 0)
		///     this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
		/// if (visitor.CurrentLevel <= visitor.MaxLevel)
		///   if (this.LongName != null)
		///     this.LongName.AcceptVisitor(visitor, "LongName");
		/// if (visitor.CurrentLevel <= visitor.MaxLevel)
		///   if (this.Desc != null)
		///     this.Desc.AcceptVisitor(visitor, "Desc");
		/// if (visitor.CurrentLevel <= visitor.MaxLevel)
		///   if (this.AdminData != null)
		///     this.AdminData.AcceptVisitor(visitor, "AdminData");
		/// if (visitor.CurrentLevel <= visitor.MaxLevel)
		///   if (this.Introduction != null)
		///     this.Introduction.AcceptVisitor(visitor, "Introduction");
		/// if (visitor.CurrentLevel <= visitor.MaxLevel)
		///   if (this.Annotations.Count > 0)
		///     this.Annotations.AcceptVisitor(visitor, "Annotations");
		/// if (visitor.CurrentLevel <= visitor.MaxLevel)
		///   if (this.VariationPoint != null)
		///     this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
		/// visitor.CurrentLevel--;
		/// ]]></code>
		/// </summary>
		/// <param name="visitor">The visitor implementing the visit method call.</param>
		/// <param name="role">The role of the element, see <see cref="IAutosarObjectBase.AcceptVisitor"/>.</param>
		public override void AcceptVisitor(IVisitor visitor, string? role = null)
		{
			if (this.IsDeleted)
				return;
			// The element itself is visited before its children, so a visitor sees parents first.
			visitor.Visit<SerializationTechnology>(this, role);
			// CurrentLevel is raised once for all children, so every child shares the same depth
			// and is skipped when that depth exceeds MaxLevel.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.ShortNameFragments.Count > 0)
					this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.LongName != null)
					this.LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.Desc != null)
					this.Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.AdminData != null)
					this.AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.Introduction != null)
					this.Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.Annotations.Count > 0)
					this.Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel)
				if (this.VariationPoint != null)
					this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			// The level is lowered again on return; it must stay balanced with the increment
			// above, or sibling elements would be visited at the wrong depth.
			visitor.CurrentLevel--;
		}

		#endregion Other impl

		private static ITypeDescriptor? _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor for the type SerializationTechnology.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily with no lock, so two threads may each build one
				// and the last assignment wins.
				if (null == SerializationTechnology._typeDescriptor)
				{
					SerializationTechnology._typeDescriptor = new TypeDescriptor(typeof(SerializationTechnology))
					{
						XsdName = "SERIALIZATION-TECHNOLOGY",
						QualifiedName = "SerializationTechnology",
						Description = @"&lt;font color=""#0f0f0f""&gt;This element is deprecated and will be removed in future. This information is replaced by the TransformationTechnology element.&lt;/font&gt; &lt;font color=""#0f0f0f""&gt; &lt;/font&gt;&lt;font color=""#0f0f0f""&gt;Old description: Identifies the used serialization technology. The corresponding serialization plugin has to be provided on each affected ECU by the integrator. &lt;/font&gt; [LifeCycleStatus = REMOVED!!!]",
						RecommendedPackage = @"SerializationTechnologies",
						BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
						LifeCycleStatus = @"removed"
					};

					// Add interfaces...
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISerializationTechnologyHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Add properties...
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					// Property descriptors are shared with the interface helpers, so the names
					// used here must match the keys in those helpers.
					_typeDescriptor.PropertyDescriptors.Add(ISerializationTechnologyHelper.TypeDescriptor.PropertyDescriptors["Protocol"]);
					_typeDescriptor.PropertyDescriptors.Add(ISerializationTechnologyHelper.TypeDescriptor.PropertyDescriptors["Version"]);
				}
				return SerializationTechnology._typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the run-time type information.
		/// </summary>
		/// <returns>The TypeDescriptor for this instance.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return SerializationTechnology.TypeDescriptor;
		}

		/// <summary>
		/// See IAutosarObject interface.
		/// </summary>
		public override object? GetPropertyValue(string propertyName, ref bool found)
		{
			object? o;
			// Base properties take precedence, so a base property with the same name would hide
			// one of these.
			o = base.GetPropertyValue(propertyName, ref found);
			if (found == true)
				return o;
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "Protocol")
			{
				found = true;
				return Protocol;
			}
			if (propertyName == "Version")
			{
				found = true;
				return Version;
			}
			// Found is reset because the base call may have left it in an unspecified state.
			found = false;
			return null;
		}

		/// <summary>
		/// See IAutosarObject interface.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object? value)
		{
			if (true == base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "VariationPoint")
			{
				// A value of the wrong type is stored as null and still reports success, because
				// the "as" cast returns null instead of throwing.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "Protocol")
			{
				Protocol = value as string;
				return true;
			}
			if (propertyName == "Version")
			{
				Version = value as string;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes the given child object from this object.
		/// If null is passed all child objects are deleted.
		/// Note: the given child object is not checked to really be a child.
		/// </summary>
		/// <param name="objectToBeDeleted">The AUTOSAR object that shall be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase? objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The target's own children are deleted and the target is flagged as deleted
				// before it is detached, so visitors skip it afterwards.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((null == objectToBeDeleted) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((null == objectToBeDeleted) || (this.LongName == objectToBeDeleted))
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((null == objectToBeDeleted) || (this.Desc == objectToBeDeleted))
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((null == objectToBeDeleted) || (this.AdminData == objectToBeDeleted))
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((null == objectToBeDeleted) || (this.Introduction == objectToBeDeleted))
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((null == objectToBeDeleted) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((null == objectToBeDeleted) || (this.VariationPoint == objectToBeDeleted))
			{
				this.VariationPoint = null;
				return;
			}
			// This is reached only for a non-null object that matched none of the children; by
			// then it has already been flagged as deleted.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Write XML representation of property elements into the passed XML stream.
		/// </summary>
		/// <param name="xmlWriter">The XML writer stream.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base elements must be written first, and the order of these three elements must
			// match the order that ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Each element is written only when its backing field is non-null; an empty string
			// still produces an empty element.
			if (_protocol != null)
			{
				xmlWriter.WriteStartElement("PROTOCOL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Protocol);
				xmlWriter.WriteEndElement();
			}
			if (_version != null)
			{
				xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Version);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads property elements from the passed XML stream.
		/// </summary>
		/// <param name="xmlReader">The XML reader stream.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Elements are matched in a fixed sequence, so input whose elements are out of order
			// leaves the later ones unread by this method.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// This step moves past the end tag of VARIATION-POINT, which ReadFromXml is
				// expected to leave as the current node.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROTOCOL")
			{
				// An empty element such as <PROTOCOL/> has no text node, so Protocol is left
				// unchanged instead of being set to an empty string.
				if (false == xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PROTOCOL");
				 	Protocol = xmlReader.ReadContentAsString();
				}
				// This read moves past either the end tag or the self-closing element, onto the
				// next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION")
			{
				if (false == xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
				 	Version = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
	}
}
