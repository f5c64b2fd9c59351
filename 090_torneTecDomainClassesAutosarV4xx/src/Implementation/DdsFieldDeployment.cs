/*
 * Models the DDS deployment settings for one field as a node in an object tree. It holds a field
 * reference that is created on first use, plus an optional variation point and an optional
 * notifier event deployment. Children assigned through the properties or the Create methods are
 * linked back to this object as their parent, and the same children take part in short-name
 * lookup, visitor traversal, property access by name, deletion and XML serialization. Property
 * access and the XML methods let the base class handle inherited members first, while the indexer,
 * visitor and delete logic walk the inherited members themselves.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.ComponentModel;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Identifiable node whose FieldRef exists as soon as it is read, while VariationPoint and
	/// Notifier stay null until they are assigned or created.
	/// </summary>
	[TypeConverter(typeof(AutosarObjectTypeConverter))]
	public class DdsFieldDeployment : AutosarIdentifiableObject, IDdsFieldDeployment, IServiceInterfaceDeployment_FieldDeployment
	{
		/// <summary>
		/// Assigned only inside the FieldRef getter, so once created the same reference object is
		/// kept for the life of this instance.
		/// </summary>
		private IFieldObjectRef _fieldRef;
		private IVariationPoint _variationPoint;
		private IDdsEventDeployment _notifier;

		/// <summary>
		/// Shared by all instances and filled once, on the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public DdsFieldDeployment()
		{
		}

		public DdsFieldDeployment(IAutosarObjectBase parent) : base(parent)
		{
		}

		public DdsFieldDeployment(string shortName) : base(shortName)
		{
		}

		/// <summary>
		/// Never returns null: the first read creates an empty reference owned by this object.
		/// There is no setter, and SetPropertyValue rejects writes to it.
		/// </summary>
		public IFieldObjectRef FieldRef
		{
			get
			{
				if (_fieldRef == null)
				{
					_fieldRef = new FieldObjectRef(this);
				}
				return _fieldRef;
			}
		}

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// Assigning a child links it to this object as its parent; assigning null only clears
			// the field and leaves the old child's ParentElement as it was.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IDdsEventDeployment Notifier
		{
			get { return _notifier; }
			set
			{
				_notifier = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Looks up a direct child by short name. It tries the notifier first, by its own
		/// ShortName, then asks Desc, AdminData, Introduction, Annotations and VariationPoint in
		/// turn, and returns the first non-null hit; null means nothing matched. Example: if both
		/// Desc and VariationPoint resolve "X", the result from Desc is returned.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				if (Notifier is not null && Notifier.ShortName == shortName)
					return Notifier;

				IAutosarReferrableObject foundObject;

				if (Desc is not null)
				{
					foundObject = Desc[shortName];
					if (foundObject is not null)
						return foundObject;
				}

				if (AdminData is not null)
				{
					foundObject = AdminData[shortName];
					if (foundObject is not null)
						return foundObject;
				}

				if (Introduction is not null)
				{
					foundObject = Introduction[shortName];
					if (foundObject is not null)
						return foundObject;
				}

				foundObject = Annotations[shortName];
				if (foundObject is not null)
					return foundObject;

				if (VariationPoint is not null)
				{
					foundObject = VariationPoint[shortName];
					if (foundObject is not null)
						return foundObject;
				}

				return null;
			}
		}

		/// <summary>
		/// Replaces any existing variation point with a new one from the factory; assigning through
		/// the property sets its parent.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		/// <summary>
		/// Works like CreateVariationPoint, but the new notifier gets the given short name, which
		/// may be null; the XML reader passes none.
		/// </summary>
		public IDdsEventDeployment CreateNotifier(string shortName = null)
		{
			Notifier = V4xxMain.Factory.CreateDdsEventDeployment(shortName);
			return Notifier;
		}

		/// <summary>
		/// Skips deleted objects entirely. Children are visited one level deeper than this object,
		/// and only while that level stays within MaxLevel; the level is restored before returning.
		/// Example: with CurrentLevel 0 and MaxLevel 0, the visitor sees this object but none of
		/// its children.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			visitor.CurrentLevel += 1;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName is not null)
				LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc is not null)
				Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData is not null)
				AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction is not null)
				Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
				Annotations.AcceptVisitor(visitor, "Annotations");
			// The FieldRef getter never yields null, so only the depth check limits this branch.
			if (visitor.CurrentLevel <= visitor.MaxLevel && FieldRef is not null)
				FieldRef.AcceptVisitor(visitor, "FieldRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint is not null)
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Notifier is not null)
				Notifier.AcceptVisitor(visitor, "Notifier");
			visitor.CurrentLevel -= 1;
		}

		/// <summary>
		/// Metadata that is built once and then cached: the XSD element name, base type, realized
		/// interfaces, and the three local property descriptors, which are taken from the interface
		/// helpers' descriptors.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor is null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DdsFieldDeployment));
					_typeDescriptor.XsdName = "DDS-FIELD-DEPLOYMENT";
					_typeDescriptor.QualifiedName = "DdsFieldDeployment";
					_typeDescriptor.Description = "DDS configuration settings for a Field.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsFieldDeploymentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceFieldDeploymentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IServiceFieldDeploymentHelper.TypeDescriptor.PropertyDescriptors["FieldRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsFieldDeploymentHelper.TypeDescriptor.PropertyDescriptors["Notifier"]);
				}

				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// The base class resolves inherited properties first. Only when it reports not found does
		/// the switch try the three local names; any other name leaves found false and returns
		/// null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var retVal = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return retVal;
			switch (propertyName)
			{
				case "FieldRef":
					found = true;
					return FieldRef;
				case "VariationPoint":
					found = true;
					return VariationPoint;
				case "Notifier":
					found = true;
					return Notifier;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Base properties are tried first. Values are cast with 'as', so a value of the wrong type
		/// becomes null and clears VariationPoint or Notifier instead of failing. FieldRef cannot
		/// be set and throws.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			switch (propertyName)
			{
				case "FieldRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsFieldDeployment.FieldRef' is readonly.");
				case "VariationPoint":
					VariationPoint = value as IVariationPoint;
					return true;
				case "Notifier":
					Notifier = value as IDdsEventDeployment;
					return true;
			}

			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null target first loses its own children and is flagged deleted; only then
			// does this object look for the member that holds it.
			if (objectToBeDeleted is not null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// Each block below serves both modes. With null, it clears its member and falls
			// through to the next block; with a target, it clears only the matching member and
			// returns at once.
			if (objectToBeDeleted is null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted is not null) return;
			}

			if (objectToBeDeleted is null || LongName == objectToBeDeleted)
			{
				LongName = null;
				if (objectToBeDeleted is not null) return;
			}

			if (objectToBeDeleted is null || Desc == objectToBeDeleted)
			{
				Desc = null;
				if (objectToBeDeleted is not null) return;
			}

			if (objectToBeDeleted is null || AdminData == objectToBeDeleted)
			{
				AdminData = null;
				if (objectToBeDeleted is not null) return;
			}

			if (objectToBeDeleted is null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted is not null) return;
			}

			if (objectToBeDeleted is null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted is not null) return;
			}

			if (objectToBeDeleted is null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				if (objectToBeDeleted is not null) return;
			}

			// This is the last member. Deletion with null ends here, so the exception below is
			// reached only for a target held by none of the checked members.
			if (objectToBeDeleted is null || Notifier == objectToBeDeleted)
			{
				Notifier = null;
				return;
			}

			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Local children are written after the base elements, in a fixed order. A field reference
		/// with a null or empty target path is left out, and a null optional child writes no
		/// element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if ((FieldRef is not null) && !string.IsNullOrEmpty(FieldRef.TargetPath))
			{
				xmlWriter.WriteStartElement("FIELD-REF", XmlFormatHelpers.ArNamespaceUrl);
				FieldRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (VariationPoint is not null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (Notifier is not null)
			{
				xmlWriter.WriteStartElement("NOTIFIER", XmlFormatHelpers.ArNamespaceUrl);
				Notifier.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each local element is read only if the reader is currently on it, so the elements must
		/// arrive in the order they are written; an element out of order is not consumed here.
		/// After each child is read, Read moves the reader on for the next check.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "FIELD-REF"))
			{
				FieldRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// A new variation point replaces any existing one before its content is read.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "NOTIFIER"))
			{
				Notifier = CreateNotifier();
				Notifier.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
