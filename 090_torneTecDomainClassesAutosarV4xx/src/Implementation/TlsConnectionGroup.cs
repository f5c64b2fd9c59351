namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// <para>
	/// Defines a collection of TlsCryptoServiceMappings which will not be active at the same time during runtime.
	/// </para>
	/// </summary>
	public class TlsConnectionGroup : global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, global::torneTec.DomainClasses.Autosar.V4xx.ITlsConnectionGroup
	{
		#region Fields
		private global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint;

		private global::torneTec.DomainClasses.Autosar.V4xx.ITlsCryptoServiceMappingObjectRefCollection _tlsConnectionRefs;

		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TlsConnectionGroup class.
		/// </summary>
		public TlsConnectionGroup() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the TlsConnectionGroup class.
		/// </summary>
		/// <param name="parent">The parent of the instance.</param>
		public TlsConnectionGroup(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Initializes a new instance of the TlsConnectionGroup class.
		/// </summary>
		/// <param name="shortName">Value of the short name.</param>
		public TlsConnectionGroup(string shortName) : base(shortName)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// <para>
		/// Gets or sets the <see cref="IVariationPoint"/> object for the "VARIATION-POINT" role.
		/// </para>
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}

			set
			{
				_variationPoint = value;
				// A non-null value is reparented to this group. Setting null only drops the
				// reference; the previous value's parent is not changed.
				if (value != null)
				{
					((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)value).ParentElement =
						this;
				}
			}
		}

		/// <summary>
		/// <para>
		/// Gets the collection of <see cref="ITlsCryptoServiceMappingObjectRef"/> objects for the "TLS-CONNECTION-REFS" role.
		/// </para>
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.ITlsCryptoServiceMappingObjectRefCollection TlsConnectionRefs
		{
			get
			{
				// The collection is created lazily with this group as its owner, so callers always
				// receive a non-null collection.
				if (this._tlsConnectionRefs == null)
				{
					this._tlsConnectionRefs = new global::torneTec.DomainClasses.Autosar.V4xx.Implementation.TlsCryptoServiceMappingObjectRefCollection(this);
				}
				return _tlsConnectionRefs;
			}
		}

		/// <summary>
		/// <para>
		/// Gets a child object by its short name using a string indexer.
		/// </para>
		/// </summary>
		/// <value>
		/// The child object with specified short name.
		/// </value>
		public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[
			string shortName]
		{
			// Searches the children in a fixed order: Desc, AdminData, Introduction, Annotations,
			// then VariationPoint, and returns the first match. It returns null when nothing
			// matches. The TLS connection refs are not searched.
			get
			{
				torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;

				if (this.Desc != null)
				{
					result = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.Desc)[shortName];
					if (result != null)
					{
						return result;
					}
				}

				if (this.AdminData != null)
				{
					result = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.AdminData)[shortName];
					if (result != null)
					{
						return result;
					}
				}

				if (this.Introduction != null)
				{
					result = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.Introduction)[shortName];
					if (result != null)
					{
						return result;
					}
				}

				// Annotations is a collection and is queried without a null check, unlike the
				// single-valued children above.
				result = this.Annotations[shortName];
				if (result != null)
				{
					return result;
				}

				if (this.VariationPoint != null)
				{
					result = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)this.VariationPoint)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}
		#endregion

		/// <summary>
		/// <para>
		/// Creates a new <see cref="IVariationPoint"/> object.
		/// </para>
		/// </summary>
		/// <returns>
		/// The new instance.
		/// </returns>
		public global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}

		#region Visitor support.

		/// <summary>
		/// Accept the <paramref name="visitor"/>.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">Optional role of the model object.</param>
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			// Deleted objects, and therefore their subtrees, are never reported to the visitor.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);

			// Children are visited one level deeper than this object. Each child is skipped once
			// CurrentLevel exceeds MaxLevel, and the level is restored on exit so that siblings
			// see the same depth.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ShortNameFragments.Count > 0)
				{
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
				{
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
				{
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
				{
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Annotations.Count > 0)
				{
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
				{
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Reading the property creates the collection on demand, so this test never meets
				// null.
				if (this.TlsConnectionRefs.Count > 0)
				{
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.TlsConnectionRefs).AcceptVisitor(visitor, "TlsConnectionRefs");
				}
			}
			visitor.CurrentLevel--;
		}
		#endregion

		#region Type descriptor support
		/// <summary>
		/// Gets the type descriptor.
		/// </summary>
		public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily on first access and cached for all instances. There is no locking,
				// so concurrent first calls may each build a descriptor, and only the last one
				// assigned is kept.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.TlsConnectionGroup));
					_typeDescriptor.XsdName = @"TLS-CONNECTION-GROUP";
					_typeDescriptor.QualifiedName = @"TlsConnectionGroup";
					_typeDescriptor.Description = @"Defines a collection of TlsCryptoServiceMappings which will not be active at the same time during runtime.";
					_typeDescriptor.RecommendedPackage = @"TlsConnectionGroups";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = @"valid";

					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITlsConnectionGroupHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

					// Realized properties from base interfaces
					_typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

					// Own attributes
					_typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITlsConnectionGroupHelper.TypeDescriptor.PropertyDescriptors["TlsConnectionRefs"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region Property access methods
		/// <summary>
		/// <para>
		/// Gets the value of the property with the specified <paramref name="propertyName"/>.
		/// </para>
		/// </summary>
		/// <param name="propertyName">
		/// <para>
		/// The name of the property whose value is to be returned.
		/// </para>
		/// </param>
		/// <param name="found">
		/// <para>
		/// Is set to <c>true</c> if a property with the name has been found, otherwise <c>false</c>.
		/// </para>
		/// </param>
		/// <returns>
		/// <para>
		/// The value of the specified property.
		/// </para>
		/// </returns>
		public override object GetPropertyValue(
			string propertyName,
			ref bool found)
		{
			// The base lookup is tried first, and its found flag decides whether this class's
			// names are consulted at all.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			switch (propertyName)
			{
				case "VariationPoint":
					found = true;
					return VariationPoint;

				case "TlsConnectionRefs":
					found = true;
					return TlsConnectionRefs;

				default:
					found = false;
					return null;
			}
		}

		/// <summary>
		/// <para>
		/// Sets the value to the property with the specified <paramref name="propertyName"/>.
		/// </para>
		/// </summary>
		/// <param name="propertyName">
		/// <para>
		/// The name of the property.
		/// </para>
		/// </param>
		/// <param name="value">
		/// <para>
		/// The value to be set.
		/// </para>
		/// </param>
		/// <returns>
		/// <para>
		/// <c>true</c> if found, <c>false</c> if not.
		/// </para>
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Names handled by the base class take priority. This class's own names are only
			// checked when the base does not recognize the name.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "VariationPoint":
					// A value of any other type becomes null through the 'as' cast, which removes
					// the variation point.
					this.VariationPoint = value as global::torneTec.DomainClasses.Autosar.V4xx.IVariationPoint;
					return true;

				// Replaces the whole collection: it is cleared first, then every element of the
				// value is added in order. The value must be a sequence of
				// ITlsCryptoServiceMappingObjectRef, otherwise the enumerator call fails on null
				// after the clear has already happened.
				case "TlsConnectionRefs":
					TlsConnectionRefs.Clear();
					IEnumerator<global::torneTec.DomainClasses.Autosar.V4xx.ITlsCryptoServiceMappingObjectRef> iterator = (value as IEnumerable<global::torneTec.DomainClasses.Autosar.V4xx.ITlsCryptoServiceMappingObjectRef>).GetEnumerator();
					while (iterator.MoveNext())
					{
						global::torneTec.DomainClasses.Autosar.V4xx.ITlsCryptoServiceMappingObjectRef current = iterator.Current;
						TlsConnectionRefs.Add(current);
					}
					return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes the given child.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child first clears its own subtree and is marked deleted, and only then is
				// it detached here. This happens even when the object turns out not to belong to
				// this group and the exception below is thrown.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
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

			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IAnnotation))
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.TlsConnectionRefs.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.ITlsCryptoServiceMappingObjectRef))
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.TlsConnectionRefs).DeleteChild(objectToBeDeleted);
				return;
			}

			// Reached only for a non-null object that none of the branches above holds.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region IXmlFormat
		/// <summary>
		/// <para>
		/// Writes the elements of an AUTOSAR XML element as XML.
		/// </para>
		/// </summary>
		/// <param name="xmlWriter">
		/// <para>
		/// The XmlWriter that is to be used for writing.
		/// </para>
		/// </param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// An empty collection writes no TLS-CONNECTION-REFS element at all. On reading, the
			// collection then stays empty as well.
			if (this.TlsConnectionRefs.Count > 0)
			{
				xmlWriter.WriteStartElement(@"TLS-CONNECTION-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (torneTec.DomainClasses.Autosar.V4xx.ITlsCryptoServiceMappingObjectRef tlsCryptoServiceMappingObjectRef in this.TlsConnectionRefs)
				{
					xmlWriter.WriteStartElement(@"TLS-CONNECTION-REF", XmlFormatHelpers.ArNamespaceUrl);
					((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)tlsCryptoServiceMappingObjectRef).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

		}

		/// <summary>
		/// <para>
		/// Reads the elements of an AUTOSAR XML element as XML.
		/// </para>
		/// </summary>
		/// <param name="xmlReader">
		/// <para>
		/// The XmlRead that is to be used for reading.
		/// </para>
		/// </param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Base elements are read first, so on return the reader sits on the first element
			// after the inherited ones. The checks below then take VARIATION-POINT and
			// TLS-CONNECTION-REFS only in that order, matching the order WriteElementsAsXml uses.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this assignment only
				// repeats it. The new object gets this group as its parent either way.
				this.VariationPoint = this.CreateVariationPoint();
				((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// Advances past the variation point's element after it has read itself, leaving
				// the reader ready for the collection check below.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TLS-CONNECTION-REFS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TLS-CONNECTION-REF")
						{
							((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)this.TlsConnectionRefs.AddNew()).ReadFromXml(xmlReader);
							// Each ref reads its own content and the reader is then advanced past
							// it, so the loop sees the next sibling.
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"TLS-CONNECTION-REFS")
						{
							break;
						}
						else
						{
							// Any node inside the collection other than a TLS-CONNECTION-REF
							// element or the collection's end tag goes to the shared handler. The
							// loop relies on that handler moving the reader forward, otherwise it
							// would spin on the same node.
							torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"TLS-CONNECTION-REFS");
						}
					}
				}
				// Skips past either the closing TLS-CONNECTION-REFS tag or a self-closing empty
				// element, so an empty collection element is consumed without adding any refs.
				xmlReader.Read();
			}
		}
		#endregion
	}
}
