namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using global::torneTec.DomainClasses.Autosar.Foundation;
	using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Runtime.CompilerServices;
	using global::System.Xml;

	/// <summary>This mapping element assigns a collection of Log or Trace messages
	/// to a PortPrototype of an application.</summary>
	public class LtMessageCollectionToPortPrototypeMapping : AutosarIdentifiableObject, ILtMessageCollectionToPortPrototypeMapping
	{
		/// <summary>Initializes a new instance of the <see cref="LtMessageCollectionToPortPrototypeMapping" /> class.</summary>
		public LtMessageCollectionToPortPrototypeMapping()
		{
		}

		/// <summary>Initializes a new instance of the <see cref="LtMessageCollectionToPortPrototypeMapping" /> class.</summary>
		public LtMessageCollectionToPortPrototypeMapping(IAutosarObjectBase parent)
		: base(parent)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="LtMessageCollectionToPortPrototypeMapping" /> class.</summary>
		public LtMessageCollectionToPortPrototypeMapping(string shortName)
		: base(shortName)
		{
		}

		#region Property IHasVariationPoint.VariationPoint
		/// <summary>Gets or sets the VariationPoint.</summary>
		private IVariationPoint _variationPoint;

		/// <summary>Gets or sets the value of the 'VariationPoint' property (composition).</summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Clearing the property does not detach the previous child's ParentElement, and
				// neither does replacing it.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		#endregion
		#region Reference ILtMessageCollectionToPortPrototypeMapping.LogAndTraceMessageCollectionSetRef
		/// <summary>logAndTraceMessageCollectionSetRef</summary>
		private ILogAndTraceMessageCollectionSetObjectRef _logAndTraceMessageCollectionSetRef;

		/// <summary>Gets a reference to the LogAndTraceMessageCollectionSet.</summary>
		public ILogAndTraceMessageCollectionSetObjectRef LogAndTraceMessageCollectionSetRef
		{
			get
			{
				// This getter never returns null: the reference object is created on first access
				// and owned by this element. That is why the null checks in AcceptVisitor always
				// pass, and why ReadElementsFromXml can call it directly.
				if (_logAndTraceMessageCollectionSetRef == null)
				{
					_logAndTraceMessageCollectionSetRef = new LogAndTraceMessageCollectionSetObjectRef(this);
				}
				return _logAndTraceMessageCollectionSetRef;
			}
		}
		#endregion
		#region Reference ILtMessageCollectionToPortPrototypeMapping.RPortPrototypeRef
		/// <summary>rPortPrototypeRef</summary>
		private IRPortPrototypeObjectRef _rPortPrototypeRef;

		/// <summary>Gets a reference to the RPortPrototype.</summary>
		public IRPortPrototypeObjectRef RPortPrototypeRef
		{
			get
			{
				if (_rPortPrototypeRef == null)
				{
					_rPortPrototypeRef = new RPortPrototypeObjectRef(this);
				}
				return _rPortPrototypeRef;
			}
		}
		#endregion
		/// <summary>
		/// Lookup searches only composed children, in this fixed order: Desc, AdminData,
		/// Introduction, Annotations, VariationPoint. The first non-null match wins, so the same
		/// short name in two places resolves to the earlier one. The two reference properties are
		/// not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				// Annotations is used without a null check, unlike the optional children above, so
				// it is expected to always exist.
				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				if (VariationPoint != null)
				{
					result = VariationPoint[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}

		/// <summary>Creates the VariationPoint.</summary>
		/// <returns>The new created VariationPoint.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Any existing VariationPoint is replaced, and the new one is parented through the
			// property setter.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary><para> Accepts a visitor to visit this object.</para>
		/// <para> (E.g. called by the Model when accepting a visitor.)</para></summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">Name of property that binds this child element to this parent externally (e.g. in the containing collection).</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Children are visited one level deeper than this element. Each child is skipped once
			// CurrentLevel passes MaxLevel. The decrement at the end restores the level, so an
			// exception thrown by a child leaves it raised.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// Empty collections are not visited at all, so visitors never see an empty
				// ShortNameFragments or Annotations.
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
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LogAndTraceMessageCollectionSetRef != null)
				{
					LogAndTraceMessageCollectionSetRef.AcceptVisitor(visitor, "LogAndTraceMessageCollectionSetRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (RPortPrototypeRef != null)
				{
					RPortPrototypeRef.AcceptVisitor(visitor, "RPortPrototypeRef");
				}
			}
			visitor.CurrentLevel--;
		}

		/// <summary>LtMessageCollectionToPortPrototypeMapping type descriptor</summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Gets the type descriptor.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (object.ReferenceEquals(_typeDescriptor, null))
				{
					_typeDescriptor = new TypeDescriptor(typeof(LtMessageCollectionToPortPrototypeMapping));
					_typeDescriptor.XsdName = "LT-MESSAGE-COLLECTION-TO-PORT-PROTOTYPE-MAPPING";
					_typeDescriptor.QualifiedName = "LTMessageCollectionToPortPrototypeMapping";
					_typeDescriptor.Description = "This mapping element assigns a collection of Log or Trace messages to a PortPrototype of an application.";
					_typeDescriptor.RecommendedPackage="LTMessageCollectionToPortPrototypeMappings";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILtMessageCollectionToPortPrototypeMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ILtMessageCollectionToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["LogAndTraceMessageCollectionSetRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ILtMessageCollectionToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["RPortPrototypeRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>Gets the type descriptor</summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>Gets the value of a property by property name (lower camel case name, e.g. firstName).</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">Indicates whether the property was found and so the result is valid.</param>
		/// <returns>Value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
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
				case "LogAndTraceMessageCollectionSetRef":
					found = true;
					return LogAndTraceMessageCollectionSetRef;
					case "RPortPrototypeRef":
					found = true;
					return RPortPrototypeRef;
					default:
					found = false;
					return null;
						}
				}

		/// <summary>Sets the value of a property by property name (lower camel case name, e.g. firstName).</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">Value to be set.</param>
		/// <returns>True if the property kan be set, false otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "VariationPoint":
					VariationPoint = value as IVariationPoint;
					return true;
				case "LogAndTraceMessageCollectionSetRef":
					// The reference objects are fixed, owned instances. Callers change their
					// target through the returned reference, not by assigning a new one.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'LtMessageCollectionToPortPrototypeMapping.LogAndTraceMessageCollectionSetRef' is readonly.");
				case "RPortPrototypeRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'LtMessageCollectionToPortPrototypeMapping.RPortPrototypeRef' is readonly.");
					default:
					return false;
						}
				}

		/// <summary>Deletes the given child from the list of children.</summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null asks the child to delete all of its own children, so the whole
				// subtree is cleared before the child is marked deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || object.ReferenceEquals(LongName, objectToBeDeleted))
			{
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || object.ReferenceEquals(Desc, objectToBeDeleted))
			{
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || object.ReferenceEquals(AdminData, objectToBeDeleted))
			{
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || object.ReferenceEquals(Introduction, objectToBeDeleted))
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || object.ReferenceEquals(VariationPoint, objectToBeDeleted))
			{
				VariationPoint = null;
				return;
			}
			// Reference objects are not covered here, so deleting one of them ends in this
			// exception, after it has already been marked deleted above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>Writes the elements as XML.</summary>
		/// <param name="xmlWriter">The XML writer to use.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// A reference with no target path is left out entirely, instead of being written as an
			// empty element.
			if ((LogAndTraceMessageCollectionSetRef != null) && !string.IsNullOrEmpty(LogAndTraceMessageCollectionSetRef.TargetPath))
			{
				xmlWriter.WriteStartElement("LOG-AND-TRACE-MESSAGE-COLLECTION-SET-REF", XmlFormatHelpers.ArNamespaceUrl);
				LogAndTraceMessageCollectionSetRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if ((RPortPrototypeRef != null) && !string.IsNullOrEmpty(RPortPrototypeRef.TargetPath))
			{
				xmlWriter.WriteStartElement("R-PORT-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				RPortPrototypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>Reads the elements from XML.</summary>
		/// <param name="xmlReader">The XML reader to use.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Children are read in schema order, one optional element each. Each matched element
			// ends with Read() to step past its end tag, so the next check sees the following
			// sibling. An element that is out of order is not picked up by these checks.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (string.CompareOrdinal(xmlReader.LocalName, "VARIATION-POINT") == 0))
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (string.CompareOrdinal(xmlReader.LocalName, "LOG-AND-TRACE-MESSAGE-COLLECTION-SET-REF") == 0))
			{
				LogAndTraceMessageCollectionSetRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (string.CompareOrdinal(xmlReader.LocalName, "R-PORT-PROTOTYPE-REF") == 0))
			{
				RPortPrototypeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
