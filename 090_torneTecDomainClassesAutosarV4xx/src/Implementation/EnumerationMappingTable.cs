/*
 * Represents a named, packageable enumeration mapping table that owns an optional variation point
 * and an ordered list of mapping entries, on top of the identifiable base properties. Children are
 * linked back to the table when assigned, and the table handles short-name lookup, visitor
 * traversal, deletion of children, property access by name and XML reading and writing. Visiting
 * and deletion follow one child order: short-name fragments, long name, description, admin data,
 * introduction, annotations, variation point, then entries.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[Serializable]
	public class EnumerationMappingTable  : AutosarIdentifiableObject, IEnumerationMappingTable, IAutosarObject, IAutosarObjectBase, IIdentifiable, IHasVariationPoint, ICollectableElement, GalroDorPackage_Element, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IPackageableElement, IComparable, IXmlFormat
	{
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Created on first read of Entrys, so a table that has never been asked for its entries
        /// has no collection object yet.
        /// </summary>
        private IEnumerationMappingEntryCollection _entrys;

		public EnumerationMappingTable()
		{
		}
		
		public EnumerationMappingTable(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public EnumerationMappingTable(string shortName) : base(shortName)
		{
		}
		
		public IVariationPoint VariationPoint	
		{
			get
			{
				return _variationPoint;
			}
			// Setting a new value makes the table its parent; replacing or clearing the old value
			// leaves the old object's parent link as it was.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		
		
		public IEnumerationMappingEntryCollection Entrys	
		{
			get
			{
				if (_entrys == null)
				{
					_entrys = new EnumerationMappingEntryCollection(this);
				}
				return _entrys;
			}
		}
		
		
		/// <summary>
		/// Searches the description, admin data, introduction, annotations and variation point in
		/// that order and returns the first hit; the entries are not searched, and annotations are
		/// queried without a null check.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject foundObject;
				if (Desc != null)
				{
					foundObject = Desc[shortName];
					if (foundObject != null)
					{
						return foundObject;
					}
				}
				if (AdminData != null)
				{
					foundObject = AdminData[shortName];
					if (foundObject != null)
					{
						return foundObject;
					}
				}
				if (Introduction != null)
				{
					foundObject = Introduction[shortName];
					if (foundObject != null)
					{
						return foundObject;
					}
				}
				foundObject = Annotations[shortName];
				if (foundObject != null)
				{
					return foundObject;
				}
				if (VariationPoint != null)
				{
					foundObject = VariationPoint[shortName];
					if (foundObject != null)
					{
						return foundObject;
					}
				}
				return null;
			}
		}
		
		/// <summary>
		/// Replaces any existing variation point with a new one from the factory; the property
		/// setter makes this table its parent.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
	    
		
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
            if (IsDeleted) { return; } //if
 			visitor.Visit(this, role);
			// The level is raised before the children and lowered at the end, and each child is
			// visited only while the level is at most MaxLevel. With MaxLevel 0 the level becomes
			// 1, so only the table itself is visited; with MaxLevel 1 the direct children get the
			// visitor as well.
			visitor.CurrentLevel++;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
			{
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			}//if
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
			{
				((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
			}//if
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
			{
				((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
			}//if
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
			{
				((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
			}//if
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}//if
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
			{
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			}//if
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}//if
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Entrys.Count > 0))
			{
				((IAutosarObjectBase)Entrys).AcceptVisitor(visitor, "Entrys");
			}//if
			visitor.CurrentLevel--;
		}//Accept
		
		private static ITypeDescriptor _typeDescriptor;
		
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and cached for all instances; it records the XML
				// element name, the recommended package and the base and interface descriptors,
				// and reuses the two property descriptors from the interface helpers.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EnumerationMappingTable));
					_typeDescriptor.XsdName = "ENUMERATION-MAPPING-TABLE";
					_typeDescriptor.QualifiedName = "EnumerationMappingTable";
                    _typeDescriptor.Description = @"This class represents an attribute value variation point for Enumeration attributes. Note that this class might be used in the extended meta-model only.";
					_typeDescriptor.RecommendedPackage = "EnumerationMappingTables";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEnumerationMappingTableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IEnumerationMappingTableHelper.TypeDescriptor.PropertyDescriptors["Entrys"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are checked first; only names the base does not know reach the two
			// checks below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "Entrys")
			{
				found = true;
				return Entrys;
			}
			found = false;
			return null;
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{

			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				// A value of another type becomes null through the as cast, which clears the
				// variation point.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "Entrys")
			{
                // The list is emptied first and then refilled from value in order, each item going
                // through the collection's Add.
                Entrys.Clear();
				foreach (IEnumerationMappingEntry _entrysItem in (value as IEnumerable<IEnumerationMappingEntry>))
				{
					Entrys.Add(_entrysItem);
				}
                return true;
			}
			return false;
		}

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null object first has all its own children deleted and is marked deleted; this
            // happens before the checks below, so an object that is not a child is already marked
            // when the exception is thrown.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }//if
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }//if
            // Single-valued slots are matched by reference and cleared by setting the property to
            // null.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }//if
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }//if
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }//if
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }//if
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }//if
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }//if
            // The entries branch is last and returns in both cases, so the throw is reached only
            // by a non-null object found in no slot.
            if (objectToBeDeleted == null || Entrys.Contains(objectToBeDeleted as IEnumerationMappingEntry))
            {
                ((IAutosarObjectBase)Entrys).DeleteChild(objectToBeDeleted);
                return;
            }//if
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            
         }//DeleteChild
			

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements come first, then VARIATION-POINT and ENTRYS, the same order that
			// ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			
			// VARIATION-POINT
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			// Entrys
			if (Entrys.Count > 0)
			{
				// An empty list writes no ENTRYS element; otherwise each item is wrapped in its
				// own ENTRY element, and each item must be the concrete EnumerationMappingEntry
				// for the foreach cast to succeed.
				xmlWriter.WriteStartElement("ENTRYS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (EnumerationMappingEntry _entrysItem in Entrys)
				{
					xmlWriter.WriteStartElement("ENTRY", XmlFormatHelpers.ArNamespaceUrl);
					_entrysItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
			
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			
			// VARIATION-POINT
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// A new variation point is created and attached to the table before it reads its
				// own element; the Read below then advances the reader.
				VariationPoint = CreateVariationPoint();
				(VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			// Entrys
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ENTRYS"))
			{
				// An empty <ENTRYS/> holds no entries and is skipped by the single Read at the
				// end.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each ENTRY becomes a new entry through AddNew, so it is parented to the
						// collection before it reads its content; any other node goes to the
						// unexpected-node handler, and the loop ends on the closing ENTRYS tag
						// without consuming it.
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ENTRY"))
						{
							((IXmlFormat)Entrys.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ENTRYS"))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ENTRYS");
						}//if
					}//while
				}
				// Steps past either the empty ENTRYS element or its closing tag.
				xmlReader.Read();
			}
			
		}
		
    }
}
