namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This formula is intended to specify how an ecu parameter can be derived from other information in the Autosar Templates.
	/// </summary>
	public class EcucParameterDerivationFormula : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IFormulaExpression, IEcucParameterDerivationFormula
	{
		#region Internal

		private IEcucParameterDerivationFormula_MixedContentItemsCollection _mixedContentItems;
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		#endregion // Internal
		#region Constructors

		/// <summary>
		/// Initializes an instance of the class.
		/// </summary>
		public EcucParameterDerivationFormula()
		{
		}

		/// <summary>
		/// Initializes an instance of the class.
		/// </summary>
		/// <param name="parent">The parent of the new element.</param>
		public EcucParameterDerivationFormula(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion // Constructors
		#region Collection properties

		/// <summary>
		/// Returns a collection of MixedContentItems elements.
		/// </summary>
		public IEcucParameterDerivationFormula_MixedContentItemsCollection MixedContentItems
		{
			get
			{
				// The collection is created on first access, so reading Count or visiting always
				// allocates it; it is owned by this formula, which is passed in as its parent.
				if (_mixedContentItems == null)
				{
					_mixedContentItems = new torneTec.DomainClasses.Autosar.V4xx.Implementation.EcucParameterDerivationFormula_MixedContentItemsCollection(this);
				}
				return _mixedContentItems;
			}
		}

		#endregion // Collection properties
		#region Overrides

		/// <summary>
		/// Accepts a visitor on this instance.
		/// </summary>
		/// <param name="visitor">The visitor to accept.</param>
		/// <param name="role">The propertyName this object is reached through.</param>
		/// This method is normally only called by the IAutosarObject.AcceptVisitor of the respective parent in order to call the correct type specific VisitAsDerivedType overload on the IVisitor.
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before children are visited and lowered afterwards, so MaxLevel
			// limits traversal depth; with MaxLevel at the current level, only this node is
			// visited.
			visitor.CurrentLevel++;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.MixedContentItems.Count > 0))
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.MixedContentItems).AcceptVisitor(visitor, "MixedContentItems");
			}
			visitor.CurrentLevel--;
		}

		#endregion // Overrides
		#region Type descriptor

		/// <summary>
		/// Returns the type descriptor.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// create type descriptor
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.EcucParameterDerivationFormula));
					_typeDescriptor.XsdName = "ECUC-PARAMETER-DERIVATION-FORMULA";
					_typeDescriptor.QualifiedName = "EcucParameterDerivationFormula";
					_typeDescriptor.Description = "This formula is intended to specify how an ecu parameter can be derived from other information in the Autosar Templates.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucParameterDerivationFormulaHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFormulaExpressionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucParameterDerivationFormulaHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns teh type descriptor.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion // Type descriptor
		#region Property accessors

		/// <summary>
		/// Gets a specific property value by name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">Indicates whether the property has been found.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = null;

			value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			switch (propertyName)
			{
				case "MixedContentItems": value = this.MixedContentItems; found = true; break;
			}

			if (!found)
			{
				found = false;
			}
			return value;
		}

		/// <summary>
		/// Sets the value of a specific property.
		/// </summary>
		/// <param name="propertyName">The name of the property to be set.</param>
		/// <param name="value">The new value for the property.</param>
		/// <returns><b>true</b> if the base class has set the property, otherwise <b>false</b>. Collection properties are refilled with the given items.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "MixedContentItems":
				{
					this.MixedContentItems.Clear();
					// The items are copied before Clear runs, but value is cast with as, so a null
					// value or one that is not an enumerable of mixed content items throws here.
					// After refilling the collection the case returns true.
					System.Collections.Generic.IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDerivationFormula_MixedContentItem> enumerator = (value as System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDerivationFormula_MixedContentItem>).GetEnumerator();
					while (enumerator.MoveNext())
					{
						torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDerivationFormula_MixedContentItem collectionItem = enumerator.Current;
						this.MixedContentItems.Add(collectionItem);
					}
				}
				return true;
			}

			return false;
		}

		#endregion // Property accessors
		#region DeleteChild

		/// <summary>
		/// Deletes a child of this instance.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			// set the IsDeleted property for all children
			if (objectToBeDeleted != null)
			{
				// Passing null marks the whole subtree of the removed object as deleted before the
				// object itself is flagged.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument clears all items; otherwise the object must be one of the mixed
			// content items, or the method throws.
			if ((objectToBeDeleted == null) || (this.MixedContentItems.Contains(objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDerivationFormula_MixedContentItem) == true))
			{
				((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this.MixedContentItems).DeleteChild(objectToBeDeleted);
			}
			else
			{
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		#endregion // DeleteChild
		#region XML

		/// <summary>
		/// Writes all elements as Xml output.
		/// </summary>
		/// <param name="xmlWriter">The xml writer to use.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			// write base types and base interfaces
			base.WriteElementsAsXml(xmlWriter);

			if (this.MixedContentItems.Count > 0)
			{
				// Items are written in collection order so text and references interleave as they
				// were read. An item matching none of the three types leaves hasNext false and
				// ends writing early, dropping any items after it.
				System.Collections.Generic.IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDerivationFormula_MixedContentItem> enumerator = ((System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IEcucParameterDerivationFormula_MixedContentItem>)MixedContentItems).GetEnumerator();
				bool hasNext = enumerator.MoveNext();
				while (hasNext)
				{
					hasNext = false;
					// The string reference is tested before the plain query reference, in case one
					// type also matches the other interface; this order must be kept.
					if (enumerator.Current is torneTec.DomainClasses.Autosar.V4xx.IEcucQueryStringObjectRef)
					{
						torneTec.DomainClasses.Autosar.V4xx.IEcucQueryStringObjectRef value = (torneTec.DomainClasses.Autosar.V4xx.IEcucQueryStringObjectRef)enumerator.Current;
						xmlWriter.WriteStartElement("ECUC-QUERY-STRING-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
						((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)value).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}
					else if (enumerator.Current is torneTec.DomainClasses.Autosar.V4xx.IEcucQueryObjectRef)
					{
						torneTec.DomainClasses.Autosar.V4xx.IEcucQueryObjectRef value = (torneTec.DomainClasses.Autosar.V4xx.IEcucQueryObjectRef)enumerator.Current;
						xmlWriter.WriteStartElement("ECUC-QUERY-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
						((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)value).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasNext = enumerator.MoveNext();
					}
					else if (enumerator.Current is torneTec.DomainClasses.Autosar.V4xx.IStringObject)
					{
						torneTec.DomainClasses.Autosar.V4xx.IStringObject stringData = (torneTec.DomainClasses.Autosar.V4xx.IStringObject)enumerator.Current;
						xmlWriter.WriteString(stringData.Value);
						hasNext = enumerator.MoveNext();
					}
				}
			}
		}

		/// <summary>
		/// Reads an element from the xml input.
		/// </summary>
		/// <param name="xmlReader">The xml reader to use.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// read base types and base interfaces
			base.ReadElementsFromXml(xmlReader);
			// The starting name and depth mark where this element ends: the loop stops at its end
			// tag or at any node not nested deeper than it.
			string localName = xmlReader.LocalName;
			int depth = xmlReader.Depth;
			while (true)
			{
				if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-QUERY-REF"))
				{
					((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)MixedContentItems.AddNewEcucQueryObjectRef()).ReadFromXml(xmlReader);
					// Read moves past the child's end tag so the loop continues with the next
					// sibling node.
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-QUERY-STRING-REF"))
				{
					((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)MixedContentItems.AddNewEcucQueryStringObjectRef()).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == System.Xml.XmlNodeType.Text)
				{
					// ReadContentAsString consumes the text and moves the reader forward, so text
					// items are added in document order between the references.
					if (!xmlReader.IsEmptyElement)
					{
						this.MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
					}
				}
				else if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName != localName) && (xmlReader.Depth > depth))
				{
					// Unknown nested nodes are passed to the shared handler, which must advance
					// the reader or this loop never ends.
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, localName);
				}
				else
				{
					break;
				}
			}
		}
	}
	#endregion // XML
}
