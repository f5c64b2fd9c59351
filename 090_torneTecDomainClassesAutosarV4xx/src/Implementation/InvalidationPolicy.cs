/*
 * Pairs a reference to a variable data prototype with an optional HandleInvalid enum value. The
 * reference is created on first read and cannot be replaced through SetPropertyValue. The enum has
 * a separate has-value flag, so "not set" is distinct from every enum member. XML writing and
 * reading handle the reference first, then the enum, converting underscores in enum names to
 * hyphens in XML text and back.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class InvalidationPolicy :
		AutosarObject,
		IInvalidationPolicy
	{
		#region Data Members
		/// <summary>
		/// _hasHandleInvalid records whether _handleInvalid holds an assigned value, because the
		/// enum field alone cannot express absence.
		/// </summary>
		private IVariableDataPrototypeObjectRef _dataElementRef;
		private HandleInvalidEnum _handleInvalid;
		private bool _hasHandleInvalid;
		#endregion

		/// <summary>
		/// A null argument sorts before this object (returns 1), and other types defer to the base
		/// comparison. Policies are ordered by their data element references, then by the base
		/// comparison. Reading this.DataElementRef creates the reference if it is missing, so the
		/// comparison itself can allocate one.
		/// </summary>
		public override int CompareTo(object obj)
		{
			IInvalidationPolicy currentObject = obj as IInvalidationPolicy;
			if (currentObject == null)
            {
				if (obj == null)
                {
					return 1;
                }
				return base.CompareTo(obj);
            }
            else
            {
				int tempRes = this.DataElementRef.CompareTo(currentObject.DataElementRef);
				if (tempRes != 0)
					return tempRes;

				return base.CompareTo(obj);
			}
		}

		#region Constructors
		public InvalidationPolicy()
		{
		}

		public InvalidationPolicy(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region IInvalidationPolicy Members
		/// <summary>
		/// The reference is created on first access with this object as its parent, so the getter
		/// never returns null; there is no setter.
		/// </summary>
		public IVariableDataPrototypeObjectRef DataElementRef
		{
			get
			{
				if (this._dataElementRef == null)
				{
					this._dataElementRef = new VariableDataPrototypeObjectRef(this);
				}
				return this._dataElementRef;
			}
		}

		/// <summary>
		/// Reading before any assignment throws, so check HasHandleInvalid first. Assigning any
		/// value, including the enum's default, marks the value present.
		/// </summary>
		public HandleInvalidEnum HandleInvalid
		{
			get
			{
				if (!this.HasHandleInvalid)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'InvalidationPolicy.HandleInvalid' failed. A value must be assigned first.");
				}
				return this._handleInvalid;
			}
			set
			{
				this._handleInvalid = value;
				this.HasHandleInvalid = true;
			}
		}

		/// <summary>
		/// Setting this to false makes the value unset but leaves the stored enum in place. Setting
		/// it to true exposes whatever _handleInvalid holds, which is the enum default if nothing
		/// was ever assigned.
		/// </summary>
		public bool HasHandleInvalid
		{
			get { return this._hasHandleInvalid; }
			set { this._hasHandleInvalid = value; }
		}
		#endregion

		#region IAutosarObject Members
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;

			// The null check always passes, because the getter creates the reference; the visitor
			// reaches it whenever the depth limit allows.
			if (visitor.CurrentLevel <= visitor.MaxLevel
				&& this.DataElementRef != null)
			{
				this.DataElementRef.AcceptVisitor(visitor, "DataElementRef");
			}

			visitor.CurrentLevel--;
		}

		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(InvalidationPolicy));
					_typeDescriptor.XsdName = "INVALIDATION-POLICY";
					_typeDescriptor.QualifiedName = "InvalidationPolicy";
					_typeDescriptor.Description = "Specifies whether the component can actively invalidate a particular dataElement. If no invalidationPolicy points to a dataElement this is considered to yield the identical result as if the handleInvalid attribute was set to dontInvalidate.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IInvalidationPolicyHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IInvalidationPolicyHelper.TypeDescriptor.PropertyDescriptors["DataElementRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IInvalidationPolicyHelper.TypeDescriptor.PropertyDescriptors["HandleInvalid"]);
				}

				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// HandleInvalid is returned boxed when set and as null when unset, so this path never
		/// triggers the getter's exception. found is still true in both cases.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object handled = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return handled;
			}

			if (propertyName == "DataElementRef")
			{
				found = true;
				return this.DataElementRef;
			}

			if (propertyName == "HandleInvalid")
			{
				found = true;
				if (this.HasHandleInvalid)
				{
					return this.HandleInvalid;
				}
				return null;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// DataElementRef is read-only and throws. For HandleInvalid, null clears the presence
		/// flag, and any other value is cast to HandleInvalidEnum and marks the value present.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "DataElementRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'InvalidationPolicy.DataElementRef' is readonly.");
			}

			if (propertyName == "HandleInvalid")
			{
				if (value == null)
				{
					this.HasHandleInvalid = false;
				}
				else
				{
					this.HandleInvalid = (HandleInvalidEnum)value;
				}
				return true;
			}

			return false;
		}
		#endregion



		#region IXmlSerializable Members

		/// <summary>
		/// The reference is written only when its TargetPath is non-empty, so a reference created
		/// just by reading the getter produces no element. In the enum name, underscores become
		/// hyphens; for example, a member named a_b is written as a-b.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// DataElementRef
			if (this.DataElementRef != null
				&& !string.IsNullOrEmpty(this.DataElementRef.TargetPath))
			{
				xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.DataElementRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// HandleInvalid
			if (this.HasHandleInvalid)
			{
				xmlWriter.WriteStartElement("HANDLE-INVALID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.HandleInvalid.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Elements are expected in the writer's order: the reference first, then HANDLE-INVALID.
		/// For a non-empty HANDLE-INVALID, hyphens in the text become underscores before the enum
		/// is parsed. The value is set only if parsing succeeds; otherwise the presence flag keeps
		/// its previous state.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// DataElementRef
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "DATA-ELEMENT-REF")
			{
				this.DataElementRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// HandleInvalid
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "HANDLE-INVALID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					XmlFormatUtilities.CheckTextNode(xmlReader, this, "HANDLE-INVALID");
					HandleInvalidEnum result;
					if (XmlFormatUtilities.TryParseEnum<HandleInvalidEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out result, this, "HandleInvalid"))
					{
						this.HandleInvalid = result;
					}
				}

				// This moves the reader past the HANDLE-INVALID element. For an empty element it
				// is the only step taken, so the value is left unchanged.
				xmlReader.Read();
			}
		}
		#endregion
	}
}
