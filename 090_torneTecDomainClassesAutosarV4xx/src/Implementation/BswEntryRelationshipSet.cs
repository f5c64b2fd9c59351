/*
 * Models a set of BSW entry relationships as a node in an object tree. It holds an optional
 * variation point, a blueprint policy collection, a short-name pattern and a relationship
 * collection, alongside the members it inherits. The short-name indexer, the visitor walk,
 * deletion and XML writing each handle these members in a fixed order, and XML reading looks for
 * them in that same order. The VariationPoint setter links the child back to this instance, and
 * both collections are created on first access with this instance passed to them. Reading only
 * matches elements in the order that writing emits them, so the two methods must change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Adds a variation point, blueprint policies, a short-name pattern and the relationship list
	/// to the inherited identifiable-object members, and each override below extends the base
	/// behaviour with these four properties.
	/// </summary>
	public class BswEntryRelationshipSet : AutosarIdentifiableObject, IBswEntryRelationshipSet
	{
		/// <summary>
		/// Backing field that stays null until a variation point is assigned or read from XML; the
		/// getter returns it as is, without creating one.
		/// </summary>
		private IVariationPoint _variationPoint;
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			// Assigning a non-null point makes this instance its ParentElement. Assigning null
			// only clears the field and leaves the old point's parent link as it was.
			set
			{
				_variationPoint = value;
				if (value != null) 
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Created on first read of BlueprintPolicys, so the getter never returns null and callers
		/// can use Count, Clear or Add without a check.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				if (_blueprintPolicys == null) 
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}

				return _blueprintPolicys;
			}
		}
		private string _shortNamePattern;
		public string ShortNamePattern
		{
			get
			{
				return _shortNamePattern;
			}
			set
			{ 
				_shortNamePattern = value;
			}
		}
		/// <summary>
		/// Created lazily in the same way as the blueprint policies, so BswEntryRelationships is
		/// never null when read through the property.
		/// </summary>
		private IBswEntryRelationshipCollection _bswEntryRelationships;
		public IBswEntryRelationshipCollection BswEntryRelationships
		{
			get
			{
				if (_bswEntryRelationships == null) 
				{
					_bswEntryRelationships = new BswEntryRelationshipCollection(this);
				}

				return _bswEntryRelationships;
			}
		}

		public BswEntryRelationshipSet()
			: base()
		{
		}

		public BswEntryRelationshipSet(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public BswEntryRelationshipSet(string shortName)
			: base(shortName)
		{
		}
		/// <summary>
		/// Looks a short name up in Desc, AdminData, Introduction, Annotations, VariationPoint and
		/// then BlueprintPolicys, skipping null members. It returns the first non-null hit, so a
		/// name present in two members resolves to the earlier one, and it returns null when
		/// nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;
				if (this.Desc != null)
				{
					result = this.Desc[shortName];
					if (result != null) return result;
				}
				if (this.AdminData != null)
				{
					result = this.AdminData[shortName];
					if (result != null) return result;
				}
				if (this.Introduction != null)
				{
					result = this.Introduction[shortName];
					if (result != null) return result;
				}
				result = Annotations[shortName];
				if (result != null) return result;
				if (this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName];
					if (result != null) return result;
				}
				result = BlueprintPolicys[shortName];
				if (result != null) return result;
				return null;
			}
		}
		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing point with a new one from the factory. Because assignment goes
			// through the setter, the new point's ParentElement becomes this instance.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		/// <summary>
		/// Deleted objects and their subtrees are skipped entirely. For the children, the level is
		/// raised by one and each is visited only while it stays within MaxLevel; empty collections
		/// and null members are skipped. The level is lowered again at the end so sibling walks see
		/// the same depth.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if(IsDeleted) return;
			visitor.Visit(this, role);
			// For example, with MaxLevel 0 and CurrentLevel 0, the increment makes the level 1, so
			// only this object is visited and none of its children are.
			visitor.CurrentLevel++;
			if(visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			if(visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				LongName.AcceptVisitor(visitor, "LongName");
			if(visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				Desc.AcceptVisitor(visitor, "Desc");
			if(visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			if(visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if(visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
			if(visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			if(visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
				((IAutosarObjectBase)BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
			if(visitor.CurrentLevel <= visitor.MaxLevel && BswEntryRelationships.Count > 0)
				((IAutosarObjectBase)BswEntryRelationships).AcceptVisitor(visitor, "BswEntryRelationships");
			visitor.CurrentLevel--;
		}
		/// <summary>
		/// Shared by all instances and built on the first read of TypeDescriptor, then returned
		/// from the cache on every later call.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null) 
				{
					_typeDescriptor = new TypeDescriptor(typeof(BswEntryRelationshipSet));
					_typeDescriptor.XsdName = "BSW-ENTRY-RELATIONSHIP-SET";
					_typeDescriptor.QualifiedName = "BswEntryRelationshipSet";
					_typeDescriptor.Description = "Describes a set of relationships between two BswModuleEntrys.";
					_typeDescriptor.RecommendedPackage = "BswEntryRelationshipSets";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEntryRelationshipSetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The four property descriptors are taken from the interface helpers'
					// descriptors by property name rather than built here. Each name must
					// therefore exist in that helper or the lookup fails.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(IBswEntryRelationshipSetHelper.TypeDescriptor.PropertyDescriptors["BswEntryRelationships"]);
				}

				return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		/// <summary>
		/// The base class gets the first chance at the name, and only when it reports not found are
		/// this class's four properties checked. A name that matches nothing leaves found false and
		/// returns null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if(found) return result;
			if(propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}
			if(propertyName == "BlueprintPolicys")
			{
				found = true;
				return BlueprintPolicys;
			}
			if(propertyName == "ShortNamePattern")
			{
				found = true;
				return ShortNamePattern;
			}
			if(propertyName == "BswEntryRelationships")
			{
				found = true;
				return BswEntryRelationships;
			}
			found = false;
			return null;
		}
		/// <summary>
		/// Names the base class accepts stop here with true. For the two collections, the old
		/// contents are cleared and the items of the given sequence are added one by one. A value
		/// that is not a sequence of the expected item type becomes null after the cast, and the
		/// foreach then throws.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if(base.SetPropertyValue(propertyName, value)) return true;
			if(propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if(propertyName == "BlueprintPolicys")
			{
				BlueprintPolicys.Clear();
				foreach(var item in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
				{
					BlueprintPolicys.Add(item);
				}
				return true;
			}
			if(propertyName == "ShortNamePattern")
			{
				// A value that is not a string is stored as null, because the as-cast yields null.
				ShortNamePattern = value as string;
				return true;
			}
			if(propertyName == "BswEntryRelationships")
			{
				BswEntryRelationships.Clear();
				foreach(var item in value as IEnumerable<IBswEntryRelationship>)
				{
					BswEntryRelationships.Add(item);
				}
				return true;
			}
			// Returning false lets callers tell that the name belongs to neither this class nor
			// its base.
			return false;
		}
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Before the object is detached from this parent, its own children are cleared
				// through the null-argument path and it is flagged as deleted, so visitors skip it
				// from then on.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child here.
			if (objectToBeDeleted == null)
			{
				ShortNameFragments.DeleteChild(null);
				LongName = null;
				Desc = null;
				AdminData = null;
				Introduction = null;
				Annotations.DeleteChild(null);
				// Clearing through the setter with null leaves the removed point's ParentElement
				// link untouched.
				VariationPoint = null;
				BlueprintPolicys.DeleteChild(null);
				BswEntryRelationships.DeleteChild(null);
				return;
			}
			// Otherwise branches are tried in the same member order as lookup and visiting, and the
			// first owner found handles the child. An object held by none of them raises
			// ArgumentOutOfRangeException.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
				ShortNameFragments.DeleteChild(objectToBeDeleted);
			else if (objectToBeDeleted == null || LongName == objectToBeDeleted)
				LongName = null;
			else if (objectToBeDeleted == null || Desc == objectToBeDeleted)
				Desc = null;
			else if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
				AdminData = null;
			else if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
				Introduction = null;
			else if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
				Annotations.DeleteChild(objectToBeDeleted);
			else if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
				VariationPoint = null;
			else if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
				BlueprintPolicys.DeleteChild(objectToBeDeleted);
			else if (objectToBeDeleted == null || BswEntryRelationships.Contains(objectToBeDeleted as IBswEntryRelationship))
				BswEntryRelationships.DeleteChild(objectToBeDeleted);
			else
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		/// <summary>
		/// The base class writes the inherited elements first. This class then appends the
		/// variation point, policies, short-name pattern and relationships in the order that
		/// ReadElementsFromXml expects. Empty collections and null values produce no element at
		/// all.
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				var _bswEntryRelationshipSet___BlueprintPolicys___enum = BlueprintPolicys.GetEnumerator();
				var _bswEntryRelationshipSet___BlueprintPolicys___enum_current = _bswEntryRelationshipSet___BlueprintPolicys___enum.MoveNext();
			// The outer loop runs while the last MoveNext succeeded. Each inner loop writes a run
			// of consecutive items of one policy type and advances the enumerator. For example,
			// the sequence single, list is written in two outer passes, the first through the
			// Single loop and the second through the List loop. An item of none of the three types
			// leaves the flag false, so writing stops at that item.
			while (_bswEntryRelationshipSet___BlueprintPolicys___enum_current == true)
			{
				_bswEntryRelationshipSet___BlueprintPolicys___enum_current = false;
				// IBlueprintPolicyList
				while (_bswEntryRelationshipSet___BlueprintPolicys___enum.Current is IBlueprintPolicyList)
				{
				var item = ((IBlueprintPolicyList)_bswEntryRelationshipSet___BlueprintPolicys___enum.Current);
					xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
					_bswEntryRelationshipSet___BlueprintPolicys___enum_current = _bswEntryRelationshipSet___BlueprintPolicys___enum.MoveNext();
				}
				// IBlueprintPolicyNotModifiable
				while (_bswEntryRelationshipSet___BlueprintPolicys___enum.Current is IBlueprintPolicyNotModifiable)
				{
				var item = ((IBlueprintPolicyNotModifiable)_bswEntryRelationshipSet___BlueprintPolicys___enum.Current);
					xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
					_bswEntryRelationshipSet___BlueprintPolicys___enum_current = _bswEntryRelationshipSet___BlueprintPolicys___enum.MoveNext();
				}
				// IBlueprintPolicySingle
				while (_bswEntryRelationshipSet___BlueprintPolicys___enum.Current is IBlueprintPolicySingle)
				{
				var item = ((IBlueprintPolicySingle)_bswEntryRelationshipSet___BlueprintPolicys___enum.Current);
					xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
					_bswEntryRelationshipSet___BlueprintPolicys___enum_current = _bswEntryRelationshipSet___BlueprintPolicys___enum.MoveNext();
				}
			}
				xmlWriter.WriteEndElement();
			}
			// The field is checked rather than the property, so an empty string is still written
			// as an empty element while null writes nothing.
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			if (BswEntryRelationships.Count > 0)
			{
				xmlWriter.WriteStartElement("BSW-ENTRY-RELATIONSHIPS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (var item in BswEntryRelationships)
				{
					// Each item is cast to the concrete BswEntryRelationship class, so an entry of
					// any other implementing type throws InvalidCastException here.
					var _item = (BswEntryRelationship)item;
					xmlWriter.WriteStartElement("BSW-ENTRY-RELATIONSHIP", XmlFormatHelpers.ArNamespaceUrl);
					_item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Each optional element is matched only if the reader is already positioned on it after
		/// the base class has read. An element that appears out of order is therefore not picked up
		/// by its block. After each child reads itself, Read moves past that child's end.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so the extra assignment
				// stores the same instance again.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// An empty element such as <BLUEPRINT-POLICYS/> has no end tag, so the loop is
				// skipped and the single Read that follows moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						// Each policy kind is created and added to the collection before it reads
						// its own XML. A child whose reading fails therefore still stays in the
						// collection.
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				// For an empty element the current ShortNamePattern is kept, which is null on a
				// freshly created set.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// ReadContentAsString consumes the text and stops on the end tag, and the Read
					// below then moves past it.
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BSW-ENTRY-RELATIONSHIPS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BSW-ENTRY-RELATIONSHIP")
						{
							((IXmlFormat)BswEntryRelationships.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "BSW-ENTRY-RELATIONSHIPS")
							break;
						else
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BSW-ENTRY-RELATIONSHIPS");
					}
				}
				// This moves past either the empty start tag or the BSW-ENTRY-RELATIONSHIPS end
				// tag that broke the loop, leaving the reader on whatever follows.
				xmlReader.Read();
			}
		}
	}
}
