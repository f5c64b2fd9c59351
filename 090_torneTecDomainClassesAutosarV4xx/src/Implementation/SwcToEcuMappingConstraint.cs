/*
 * Models a SWC-to-ECU mapping constraint node in an AUTOSAR object tree. It owns an optional
 * introduction, an optional variation point and an optional component instance reference, plus a
 * list of ECU instance references that is created on demand. It also holds an optional
 * constraint-type enum, tracked by a separate has-value flag. Child setters make this node the
 * parent of each new child. The visitor, the XML writer and the XML reader walk the children in
 * one fixed order, so WriteElementsAsXml output reads back through ReadElementsFromXml.
 * GetPropertyValue and SetPropertyValue reach the same members by name, and DeleteChild detaches
 * one child or, given null, all of them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SwcToEcuMappingConstraint : AutosarObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IMappingConstraint, IHasVariationPoint, ISwcToEcuMappingConstraint, ISystemMapping_MappingConstraint
	{
		private IDocumentationBlock _introduction;
		
		private IVariationPoint _variationPoint;
		
		private IComponentInSystemInstanceRef _componentIref;
		
		private IEcuInstanceObjectRefCollection _ecuInstanceRefs;
		
		private SwcToEcuMappingConstraintType _swcToEcuMappingConstraintType;
		
		/// <summary>
		/// The stored enum value counts only while this flag is true; an enum cannot be null, so
		/// the flag records whether a value was assigned.
		/// </summary>
		private bool _hasSwcToEcuMappingConstraintType;
		
		public SwcToEcuMappingConstraint()
		{
		}
		
		public SwcToEcuMappingConstraint(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		#region IMappingConstraint Members
		
		public IDocumentationBlock Introduction
		{
			get
			{
				return _introduction;
			}
			set
			{
				// Storing null clears the child without touching any parent link; a non-null child
				// gets this node as its ParentElement so it can navigate upward.
				_introduction = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		#endregion
		
		#region IHasVariationPoint Members
		
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		#endregion
		
		#region SwcToEcuMappingConstraint Members
		
		public IComponentInSystemInstanceRef ComponentIref
		{
			get
			{
				return _componentIref;
			}
			set
			{
				_componentIref = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		
		public IEcuInstanceObjectRefCollection EcuInstanceRefs
		{
			get
			{
				// The list is created on first read with this node as its parent, so callers never
				// see null; even reading Count allocates an empty collection.
				if (_ecuInstanceRefs == null)
				{
					_ecuInstanceRefs = new EcuInstanceObjectRefCollection(this);
				}
				return _ecuInstanceRefs;
			}
		}
		
		public SwcToEcuMappingConstraintType SwcToEcuMappingConstraintType
		{
			get
			{
				// Reading before any assignment throws instead of returning the enum's default, so
				// callers test HasSwcToEcuMappingConstraintType first, as GetPropertyValue and
				// WriteElementsAsXml do.
				if (!HasSwcToEcuMappingConstraintType)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwcToEcuMappingConstraint.SwcToEcuMappingConstraintType' failed. A value must be assigned first.");
				}
				return _swcToEcuMappingConstraintType;
			}
			set
			{
				_swcToEcuMappingConstraintType = value;
				// Any assignment marks the property as set, including the enum's default value.
				HasSwcToEcuMappingConstraintType = true;
			}
		}
		
		public bool HasSwcToEcuMappingConstraintType
		{
			get
			{
				return _hasSwcToEcuMappingConstraintType;
			}
			set
			{
				// Setting false hides the stored value without resetting it; setting true directly
				// exposes whatever value was last stored, or the enum default if none was.
				_hasSwcToEcuMappingConstraintType = value;
			}
		}

		#endregion
		
		#region IAutosarObject Members
		
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// check all aggregated object having a SHORT-NAME element:
				IAutosarReferrableObject result;
				// Only Introduction and then VariationPoint are searched, and the first hit wins;
				// ComponentIref and EcuInstanceRefs are not searched, and null means no match.
				if (Introduction != null)
				{
					result = ((IAutosarObject)Introduction)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				if (VariationPoint != null)
				{
					result = ((IAutosarObject)VariationPoint)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}

		#endregion
		
		public IDocumentationBlock CreateIntroduction()
		{
			// Each Create method builds a fresh object through the V4xx factory and assigns it
			// through the property setter, which replaces any existing child and links the new
			// one's ParentElement.
			Introduction = V4xxMain.Factory.CreateDocumentationBlock();
			return Introduction;
		}
		
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		
		public IComponentInSystemInstanceRef CreateComponentIref()
		{
			ComponentIref = V4xxMain.Factory.CreateComponentInSystemInstanceRef();
			return ComponentIref;
		}
		
		#region IAutosarObjectBase Members
		
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				// A deleted node is skipped together with its whole subtree.
				return;
			}
			visitor.Visit<SwcToEcuMappingConstraint>(this, role);
			// The level is raised before the children and lowered after them, so MaxLevel limits
			// depth: with CurrentLevel 0 and MaxLevel 0 the level becomes 1, every check below
			// fails, and only this node is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ComponentIref != null)
			{
				((IAutosarObjectBase)ComponentIref).AcceptVisitor(visitor, "ComponentIref");
			}
			// The list is visited as a single node and only when it is non-empty; reading
			// EcuInstanceRefs here creates it if it was still null.
			if (visitor.CurrentLevel <= visitor.MaxLevel && EcuInstanceRefs.Count > 0)
			{
				((IAutosarObjectBase)EcuInstanceRefs).AcceptVisitor(visitor, "EcuInstanceRefs");
			}
			visitor.CurrentLevel--;
		}

		#endregion
		
		#region ITypeDescribable Members
		
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The descriptor is built on first access and shared by all instances. It
					// records the XSD element name and a lifecycle status of removed. It also
					// copies the property descriptors for the five name-accessible members from
					// the interface helper descriptors.
					_typeDescriptor = new TypeDescriptor(typeof(SwcToEcuMappingConstraint));
					_typeDescriptor.XsdName = "SWC-TO-ECU-MAPPING-CONSTRAINT";
					_typeDescriptor.QualifiedName = "SwcToEcuMappingConstraint";
					_typeDescriptor.Description = "The System Constraint Description has to describe dedicated and " +
						"exclusive mapping of SW-Cs to one or more ECUs. Dedicated mapping means that the SW-C can only be " +
						"mapped to the ECUs it is dedicated to. Exclusive Mapping means that the SW-C cannot be mapped to the " +
						"ECUs it is excluded from. [LifeCycleStatus = REMOVED!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "removed";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcToEcuMappingConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMappingConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IMappingConstraintHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwcToEcuMappingConstraintHelper.TypeDescriptor.PropertyDescriptors["ComponentIref"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwcToEcuMappingConstraintHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwcToEcuMappingConstraintHelper.TypeDescriptor.PropertyDescriptors["SwcToEcuMappingConstraintType"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion
		
		#region IAutosarObject Members
		
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties take precedence; only names the base does not recognize fall
			// through to this class's five members, and an unknown name ends with found set to
			// false.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "Introduction")
			{
				found = true;
				return Introduction;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "ComponentIref")
			{
				found = true;
				return ComponentIref;
			}
			if (propertyName == "EcuInstanceRefs")
			{
				found = true;
				return EcuInstanceRefs;
			}
			if (propertyName == "SwcToEcuMappingConstraintType")
			{
				found = true;
				// An unset enum is returned as null with found still true, which tells an existing
				// but unset property apart from an unknown name.
				if (HasSwcToEcuMappingConstraintType)
				{
					return SwcToEcuMappingConstraintType;
				}
				return null;
			}
			found = false;
			return null;
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Returns true once a name is handled and false when neither this class nor the base
			// knows it. Object-valued members use 'as' casts, so a value of the wrong type is
			// stored as null.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Introduction")
			{
				Introduction = (value as IDocumentationBlock);
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = (value as IVariationPoint);
				return true;
			}
			if (propertyName == "ComponentIref")
			{
				ComponentIref = (value as IComponentInSystemInstanceRef);
				return true;
			}
			if (propertyName == "EcuInstanceRefs")
			{
				// The list is replaced rather than merged: it is cleared first, then each item of
				// the given sequence is added in enumeration order.
				EcuInstanceRefs.Clear();
				IEnumerator<IEcuInstanceObjectRef> enumerator = (value as IEnumerable<IEcuInstanceObjectRef>).GetEnumerator();
				while (enumerator.MoveNext())
				{
					IEcuInstanceObjectRef item = enumerator.Current;
					EcuInstanceRefs.Add(item);
				}
				return true;
			}
			if (propertyName == "SwcToEcuMappingConstraintType")
			{
				if (value == null)
				{
					// Null marks the enum as unset but keeps the stored value; any other value
					// must be a boxed SwcToEcuMappingConstraintType or the cast throws.
					HasSwcToEcuMappingConstraintType = false;
					return true;
				}
				SwcToEcuMappingConstraintType = (SwcToEcuMappingConstraintType)value;
				return true;
			}
			return false;
		}

		#endregion
		
		#region IAutosarObjectBase Members
		
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// A given child is first emptied by receiving DeleteChild(null) and then flagged
				// deleted, so AcceptVisitor skips it afterwards.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// check all aggregated objects:
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				// With a specific object, the first matching member is cleared and the method
				// returns. With null, every branch runs and removes all children, ending in the
				// ComponentIref branch, which returns in both cases.
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || EcuInstanceRefs.Contains(objectToBeDeleted as IEcuInstanceObjectRef))
			{
				// List removal is left to the collection's own DeleteChild, which also receives
				// null when all children are being removed.
				EcuInstanceRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || ComponentIref == objectToBeDeleted)
			{
				ComponentIref = null;
				return;
			}
			// An object that matches no branch throws this exception.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion
		
		#region IXmlFormatWriter Members
		
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// write base class elements:
			base.WriteElementsAsXml(xmlWriter);

			// write elements:
			if (Introduction != null)
			{
				// Elements are written in the order ReadElementsFromXml expects, in the AUTOSAR
				// namespace; each child writes its own content between the tags written here.
				xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)Introduction).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (ComponentIref != null)
			{
				xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)ComponentIref).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty list writes no ECU-INSTANCE-REFS wrapper at all; otherwise each entry gets
			// its own ECU-INSTANCE-REF element.
			if (EcuInstanceRefs.Count > 0)
			{
				xmlWriter.WriteStartElement("ECU-INSTANCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IEcuInstanceObjectRef> enumerator = EcuInstanceRefs.GetEnumerator();
				while (enumerator.MoveNext())
				{
					IEcuInstanceObjectRef item = enumerator.Current;
					xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
					((IXmlFormat)item).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (HasSwcToEcuMappingConstraintType)
			{
				xmlWriter.WriteStartElement("SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE", XmlFormatHelpers.ArNamespaceUrl);
				// The enum goes out as its plain ToString name, which is the form TryParseEnum
				// reads back below.
				xmlWriter.WriteString(SwcToEcuMappingConstraintType.ToString());
				xmlWriter.WriteEndElement();
			}
		}
		
		#endregion
		
		#region IXmlFormatReader Members
		
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// read base class elements:
			base.ReadElementsFromXml(xmlReader);
			
			// read elements:	
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				// An element is consumed only if it is the current node when its check runs, so
				// elements must arrive in the written order; one that appears later than expected
				// is left unread here. After a child reads itself, Read steps past its end tag.
				Introduction = CreateIntroduction();
				((IXmlFormat)Introduction).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-IREF")
			{
				ComponentIref = CreateComponentIref();
				((IXmlFormat)ComponentIref).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REFS")
			{
				// An empty ECU-INSTANCE-REFS element skips the loop, and the trailing Read moves
				// past it; otherwise one new reference is added and read for each ECU-INSTANCE-REF
				// child.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REF")
						{
							((IXmlFormat)EcuInstanceRefs.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						// The loop stops at the closing ECU-INSTANCE-REFS tag, and the Read after
						// the loop steps past it.
						if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "ECU-INSTANCE-REFS"))
						{
							break;
						}
						// Any other node goes to the shared handler, with this node and the
						// container name as context.
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-INSTANCE-REFS");
					}
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SWC-TO-ECU-MAPPING-CONSTRAINT-TYPE");
					SwcToEcuMappingConstraintType value;
					// Text that does not parse as an enum name leaves the property unset;
					// TryParseEnum gets this node and the property name for handling the failure.
					if (XmlFormatUtilities.TryParseEnum<SwcToEcuMappingConstraintType>(xmlReader.ReadContentAsString(), out value, this, "SwcToEcuMappingConstraintType"))
					{
						SwcToEcuMappingConstraintType = value;
					}
				}
				xmlReader.Read();
			}
		}

		#endregion
	}
}
