using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region DltMessageCollectionSet

	/// <summary>
	/// Deprecated container of DLT messages whose type descriptor marks it as removed. It serves
	/// lookup by short name, visiting, property access by name and XML reading and writing.
	/// </summary>
	public class DltMessageCollectionSet: AutosarIdentifiableObject, IPackageableElement, ICollectableElement, IHasVariationPoint, IDltMessageCollectionSet, IFibexElement, GalroDorPackage_Element
	{
		#region Members

		private IVariationPoint _variationPoint;
		private IDltMessageCollection _dltMessages;
		private static ITypeDescriptor _typeDescriptor;

		#endregion Members

		#region Constructors

		public DltMessageCollectionSet() { }

		public DltMessageCollectionSet(IAutosarObjectBase parent) : base(parent) { }

		public DltMessageCollectionSet(string shortName) : base(shortName) { }

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Gets or sets the VariationPoint property.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// Assigning a non-null point reparents it to this object. Assigning null only clears
			// the field and leaves the old point's parent untouched.
			set { _variationPoint = value; if (value != null) { value.ParentElement = this; } }
		}

		/// <summary>
		/// Gets the DltMessages property.
		/// </summary>
		public IDltMessageCollection DltMessages
		{
			// Created lazily on first access, so this getter never returns null and callers may
			// use Count without a null check. The new collection gets this object as its parent.
			get { if (_dltMessages == null) { _dltMessages = new DltMessageCollection(this); } return _dltMessages; }
		}

		/// <summary>
		/// Provides access to contained IAutosarReferrableObject objects by their short name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject referrableObject;
				// Lookup order decides which child wins when several share a short name: messages
				// first, then Desc, AdminData, Introduction, Annotations and finally
				// VariationPoint.
				referrableObject = this.DltMessages[shortName];
				if (referrableObject != null)
				{
					return referrableObject;
				}

				if (this.Desc != null)
				{
					referrableObject = this.Desc[shortName];
					if (referrableObject != null)
					{
						return referrableObject;
					}

				}

				if (this.AdminData != null)
				{
					referrableObject = this.AdminData[shortName];
					if (referrableObject != null)
					{
						return referrableObject;
					}

				}

				if (this.Introduction != null)
				{
					referrableObject = this.Introduction[shortName];
					if (referrableObject != null)
					{
						return referrableObject;
					}

				}

				referrableObject = this.Annotations[shortName];
				if (referrableObject != null)
				{
					return referrableObject;
				}

				if (this.VariationPoint != null)
				{
					referrableObject = this.VariationPoint[shortName];
					if (referrableObject != null)
					{
						return referrableObject;
					}

				}

				// Null means no child answered to the name. Callers must treat it as "not found".
				return null;
			}
		}

		/// <summary>
		/// Creates a new VariationPoint object.
		/// </summary>
		/// <returns>A new VariationPoint object.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point, which goes through the setter so the new one
			// is parented to this object.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Implements the visitable part of the Visitor pattern.
		/// </summary>
		/// <param name="visitor">A visitor.</param>
		/// <param name="role">The role of a part in a subset (for example, 'LongName' to access the long name).</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their subtrees are skipped entirely, so visitors never see them.
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			// The level is raised before the children are visited and lowered again at the end.
			// Each child is visited only while CurrentLevel stays at or below MaxLevel. For
			// example, with MaxLevel 0 only this object is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.Introduction != null)
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Touching DltMessages here creates the empty collection as a side effect.
			if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.DltMessages.Count > 0)
			{
				this.DltMessages.AcceptVisitor(visitor, "DltMessages");
			}

			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Gets a type descriptor describing the meta-data of this class.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and cached in a static field. The check is not
				// locked, so concurrent first access may build it twice.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DltMessageCollectionSet));
					_typeDescriptor.XsdName = "DLT-MESSAGE-COLLECTION-SET";
					_typeDescriptor.QualifiedName = "DltMessageCollectionSet";
					_typeDescriptor.Description = "Collection of DltMessages [LifeCycleStatus = REMOVED!!!]";
					_typeDescriptor.RecommendedPackage = "DltMessageCollectionSets";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "removed";
					// Realized interface descriptors:
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDltMessageCollectionSetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Property descriptors:
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDltMessageCollectionSetHelper.TypeDescriptor.PropertyDescriptors["DltMessages"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets a type descriptor describing the meta-data of this class.
		/// </summary>
		/// <returns>A type descriptor describing the meta-data of this class.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the property with the specified name as <see cref="System.Object"/>.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="found">if set to <c>true</c> if a property with the specified name exists and its value could successfully be retrieved.</param>
		/// <returns>Value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value;
			// Base properties take precedence. Only names the base does not know are handled here.
			value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			// Check if propertyName is a property of IHasVariationPoint:
			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}

			// Check if propertyName is a property of IDltMessageCollectionSet:
			if (propertyName == "DltMessages")
			{
				found = true;
				return DltMessages;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the property with the specified name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="value">Value of the property.</param>
		/// <returns><c>true</c> if property with the passed name exists and could successfully be set, <c>false</c> otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			// Check if propertyName is a property of IHasVariationPoint:
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}

			// Check if propertyName is a property of IDltMessageCollectionSet:
			if (propertyName == "DltMessages")
			{
				// Existing messages are always cleared before the new ones are added. A value that
				// is not a sequence of IDltMessage makes the cast yield null and GetEnumerator
				// throw after the clear.
				DltMessages.Clear();
				var enumerator = (value as IEnumerable<IDltMessage>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					var item = enumerator.Current;
					DltMessages.Add(item);
				}
				return true;
			}

			return false;
		}

		/// <summary>
		/// Deletes an element of this Autosar object tree. If <c>null</c> is passed, the object itself will be deleted.
		/// </summary>
		/// <param name="objectToBeDeleted">Element of this Autosar object tree that shall be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null target first deletes its own subtree and is flagged deleted before it is
			// detached here.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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

			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || DltMessages.Contains(objectToBeDeleted as IDltMessage))
			{
				DltMessages.DeleteChild(objectToBeDeleted);
				return;
			}

			// Thrown when a non-null object is not found among any child slot.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#region XML format

		/// <summary>
		/// Writes the child XML elements of this Autosar object.
		/// </summary>
		/// <param name="xmlWriter">XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				(this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty message list writes no DLT-MESSAGES element at all.
			if (this.DltMessages.Count > 0)
			{
					xmlWriter.WriteStartElement("DLT-MESSAGES", XmlFormatHelpers.ArNamespaceUrl);
						// The cast to the concrete DltMessage throws if the collection holds
						// another IDltMessage implementation.
						foreach (DltMessage child in this.DltMessages)
						{
							xmlWriter.WriteStartElement("DLT-MESSAGE", XmlFormatHelpers.ArNamespaceUrl);
							child.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
						}
					xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the child XML elements of this Autosar object.
		/// </summary>
		/// <param name="xmlReader">XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Children must arrive in schema order: VARIATION-POINT before DLT-MESSAGES. An
			// out-of-order element is not picked up here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = CreateVariationPoint();
				(this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-MESSAGES")
			{
				// An empty element has no end tag, so the loop is skipped. The read below steps
				// past it either way.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-MESSAGE")
						{
							((IXmlFormat)(this.DltMessages.AddNew(null))).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DLT-MESSAGES")
							{
								break;
								}
						else
						{
							// Any other node inside the list is passed to the shared handler,
							// which is expected to advance the reader. Otherwise this loop would
							// not progress.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DLT-MESSAGES");
						}
					}
				}
				}
				// Moves past the closing tag, or past the empty element, so the next sibling is
				// current.
				xmlReader.Read();
			}
	}

		#endregion  XML format

		#endregion Methods
	}

	#endregion DltMessageCollectionSet

} //end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
