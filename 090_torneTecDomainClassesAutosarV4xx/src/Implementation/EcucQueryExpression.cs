using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Holds the body of a query as mixed content: config element references in the global or local
	/// form, interleaved with text runs.
	/// </summary>
	public class EcucQueryExpression : AutosarObject, IEcucQueryExpression
	{
		#region Fields

		private IEcucQueryExpression_MixedContentItemsCollection _mixedContentItems;

		#endregion

		#region Constructors

		public EcucQueryExpression() : base()
		{
		}

		public EcucQueryExpression(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion

		#region IEcucQueryExpression members

		public IEcucQueryExpression_MixedContentItemsCollection MixedContentItems
		{
			get
			{
				// Created on first access, so reading the collection, even for a count, always
				// allocates it.
				if (_mixedContentItems == null)
					_mixedContentItems = new EcucQueryExpression_MixedContentItemsCollection(this);
				return _mixedContentItems;
			}
		}

		#endregion IEcucQueryExpression members

		#region IAutosarObject members

		/// <summary>
		/// Accepts the specified visitor.
		/// </summary>
		/// <param name="visitor">The visitor to accept.</param>
		/// <param name="role">
		/// The role name of the child object or <c>null</c> if the current object is the top level object
		/// that has been passed as start parameter of the visitor algorithm.
    /// </param>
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
        // An empty collection is not visited, so visitors never see an empty mixed-content node.
        if (this.MixedContentItems.Count > 0)
          this.MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
      }

			visitor.CurrentLevel--;
		}

		#endregion IAutosarObject members

		#region type descriptor

		static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Gets the meta-model type descriptor for this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EcucQueryExpression));
					_typeDescriptor.XsdName = "ECUC-QUERY-EXPRESSION";
					_typeDescriptor.QualifiedName = "EcucQueryExpression";
					_typeDescriptor.Description = @"Defines a query expression to the ECUC Description and output the result as an numerical value. Due to the ""mixedString"" nature of the formula there can be several EcuQueryExpressions used.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucQueryExpressionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IEcucQueryExpressionHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
				}

				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the meta-model type descriptor for this class.
		/// </summary>
		/// <returns>The type descriptor.</returns>
		/// <remarks>This method is like <see cref="TypeDescriptor"/> but can be called
		/// on an instance only, i.e. to use it you need a reference to an object.</remarks>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;

			if (propertyName == "MixedContentItems")
			{
				found = true;
				return MixedContentItems;
			}

			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "MixedContentItems")
			{
				MixedContentItems.Clear();
				// A value that is not an item sequence makes the foreach throw after the list has
				// already been cleared. The method returns true after replacing the items.
				foreach (IEcucQueryExpression_MixedContentItem item in (value as IEnumerable<IEcucQueryExpression_MixedContentItem>))
					MixedContentItems.Add(item);
				return true;
			}

			return false;
		}

		#endregion type descriptor

		/// <summary>
		/// Deletes the direct child object specified or all its direct children if no object is specified.
		/// </summary>
		/// <param name="objectToBeDeleted">The direct child to be deleted or <c>null</c>.</param>
		/// <remarks>If the specified object is found its <see cref="IAutosarObjectBase.IsDeleted"/>
		/// property will be set, otherwise an exception will be thrown. If no object is specified
		/// (i.e. argument is null), all children will be deleted.</remarks>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument clears all items and returns, so the throw below is reached only for
			// a specific object that is not held here.
			if ((objectToBeDeleted == null) || MixedContentItems.Contains(objectToBeDeleted as IEcucQueryExpression_MixedContentItem))
			{
				MixedContentItems.DeleteChild(objectToBeDeleted);
				return;
			}

			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (MixedContentItems.Count > 0)
			{
				IEnumerator<IEcucQueryExpression_MixedContentItem> enumerator = MixedContentItems.GetEnumerator();
				// Writes items in their stored order, each as its element or as raw text. The
				// outer loop repeats while the last inner loop advanced. An item of any other type
				// ends the writing, and the items after it are dropped.
				bool more = enumerator.MoveNext();
				while (more)
				{
					more = false;
					while (enumerator.Current is IEcucDefinitionElementConfigElementDefGlobalObjectRef)
					{
						IEcucDefinitionElementConfigElementDefGlobalObjectRef item = (IEcucDefinitionElementConfigElementDefGlobalObjectRef)enumerator.Current;
						xmlWriter.WriteStartElement("CONFIG-ELEMENT-DEF-GLOBAL-REF", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
					while (enumerator.Current is IEcucDefinitionElementConfigElementDefLocalObjectRef)
					{
						IEcucDefinitionElementConfigElementDefLocalObjectRef item = (IEcucDefinitionElementConfigElementDefLocalObjectRef)enumerator.Current;
						xmlWriter.WriteStartElement("CONFIG-ELEMENT-DEF-LOCAL-REF", XmlFormatHelpers.ArNamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						more = enumerator.MoveNext();
					}
					while (enumerator.Current is IStringObject)
					{
						IStringObject item = (IStringObject)enumerator.Current;
						xmlWriter.WriteString(item.Value);
						more = enumerator.MoveNext();
					}
				}
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// The cursor stays inside this element; reading stops at its end tag, at a node named
			// like the parent, or at a shallower depth.
			string parentType = xmlReader.LocalName;
			int depth = xmlReader.Depth;
			while (true)
			{
				if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONFIG-ELEMENT-DEF-GLOBAL-REF"))
				{
					IEcucDefinitionElementConfigElementDefGlobalObjectRef item = MixedContentItems.AddNewEcucDefinitionElementConfigElementDefGlobalObjectRef();
					item.ReadFromXml(xmlReader);
					// Moves past the end tag of the reference just read.
					xmlReader.Read();
				}
				else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CONFIG-ELEMENT-DEF-LOCAL-REF"))
				{
					IEcucDefinitionElementConfigElementDefLocalObjectRef item = MixedContentItems.AddNewEcucDefinitionElementConfigElementDefLocalObjectRef();
					item.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
				else if (xmlReader.NodeType == XmlNodeType.Text)
				{
					// ReadContentAsString moves past the text node, so the loop advances without a
					// separate Read.
					if (!xmlReader.IsEmptyElement)
						MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
				}
				else if ((xmlReader.NodeType == XmlNodeType.EndElement) || (xmlReader.LocalName == parentType) || (xmlReader.Depth <= depth))
				{
					break;
				}
				else
				{
					// Anything else is passed to the shared handler, which is expected to move the
					// reader forward; otherwise the loop would never end.
					Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, parentType);
				}
			}
		}

	} // class EcucQueryExpression
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
