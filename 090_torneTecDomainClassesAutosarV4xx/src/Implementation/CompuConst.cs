/*
 * Represents a constant value of a computation scale that holds exactly one choice item, which is
 * a numerical variation point, a numerical value or a verbatim string. The typed properties Vf, V
 * and Vt are casting views over that single item, so setting any of them replaces whatever was
 * there. Comparison, visiting, deletion and XML reading and writing all work through that one
 * ChoiceItem field, with the item's runtime type choosing the XML element name.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class CompuConst : AutosarObject, ICompuScale_ChoiceItem, ICompuConst
	{
		private ICompuConst_ChoiceItem _choiceItem;
		#region IComparable Members

		/// <summary>
		/// Picks the first kind this object holds, checked in the order Vt, V, Vf, and compares it
		/// with the same kind on the other object; if the other holds a different kind, the
		/// comparison receives null. With no item, the base comparison decides.
		/// </summary>
		public override int CompareTo(object obj)
		{
		ICompuConst comparedObject = obj as ICompuConst;
		if (comparedObject == null)
		{
			if (obj == null)
			return 1;


			return base.CompareTo(obj);
		}

		if (Vt != null)
		return (Vt as IComparable).CompareTo(comparedObject.Vt);

		if (V != null)
		return (V as IComparable).CompareTo(comparedObject.V);

		if (Vf != null)
		return (Vf as IComparable).CompareTo(comparedObject.Vf);

		return base.CompareTo(obj);
		}

		#endregion
		public CompuConst()
			: base()
		{
		}

		public CompuConst(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Setting a non-null item makes this object its parent; setting null only clears the
		/// field.
		/// </summary>
		public ICompuConst_ChoiceItem ChoiceItem
		{
			get
			{
			return _choiceItem;
			}
			set
			{
			_choiceItem = value;
			if (value != null)
			(value as IAutosarObjectBase).ParentElement = this;
			}
		}

		/// <summary>
		/// Returns null unless the current item is a variation point; the setter replaces the item
		/// of any kind.
		/// </summary>
		public INumericalValueVariationPoint Vf
		{
			get { return ChoiceItem as INumericalValueVariationPoint; }
			set { ChoiceItem = value; }
		}

		public INumericalValueObject V
		{
			get { return ChoiceItem as INumericalValueObject; }
			set { ChoiceItem = value; }
		}

		public IVerbatimString Vt
		{
			get { return ChoiceItem as IVerbatimString; }
			set { ChoiceItem = value; }
		}

		/// <summary>
		/// Creates an item through the factory and installs it at once, replacing any previous
		/// item, then returns it for filling in.
		/// </summary>
		public INumericalValueVariationPoint CreateChoiceItemAsVf()
		{
			INumericalValueVariationPoint obj = V4xxMain.Factory.CreateNumericalValueVariationPoint() as INumericalValueVariationPoint;
			ChoiceItem = obj;
			return obj;
		}

		public INumericalValueObject CreateChoiceItemAsV()
		{
			INumericalValueObject obj = V4xxMain.Factory.CreateNumericalValueObject() as INumericalValueObject;
			ChoiceItem = obj;
			return obj;
		}

		public IVerbatimString CreateChoiceItemAsVt()
		{
			IVerbatimString obj = V4xxMain.Factory.CreateVerbatimString() as IVerbatimString;
			ChoiceItem = obj;
			return obj;
		}

		#region ITraceableObject Members
		/// <summary>
		/// Visits this object and, one level deeper and only within MaxLevel, its single choice
		/// item.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
		if (IsDeleted)
		return;

		visitor.Visit(this, role);

		visitor.CurrentLevel++;
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		if (ChoiceItem != null)
			(ChoiceItem as IAutosarObjectBase).AcceptVisitor(visitor, "ChoiceItem");
		visitor.CurrentLevel--;
		}
		#endregion

		#region ITypeDescriptor Members

		/// <summary>
		/// Shared by all instances and built once, on the first TypeDescriptor read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
			if (_typeDescriptor == null)
			{
				_typeDescriptor = new TypeDescriptor(typeof(CompuConst));

				_typeDescriptor.XsdName = "COMPU-CONST";
				_typeDescriptor.QualifiedName = "CompuConst";
				_typeDescriptor.Description = "This meta-class represents the fact that the value of a computation method scale is constant.";
				_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
				_typeDescriptor.LifeCycleStatus = "valid";

				_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuConstHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

				_typeDescriptor.PropertyDescriptors.Add(ICompuConstHelper.TypeDescriptor.PropertyDescriptors["ChoiceItem"]);
			}
			return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region IPropertyObject Members
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
		object propertyValue = base.GetPropertyValue(propertyName, ref found);
		if (found)
		{
		return propertyValue;
		}

		switch (propertyName)
		{
		case "ChoiceItem":
		found = true;
		return ChoiceItem;
		}

		found = false;
		return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
		if (base.SetPropertyValue(propertyName, value))
		return true;

		switch (propertyName)
		{
		case "ChoiceItem":
		// A value that does not implement ICompuConst_ChoiceItem becomes null through the cast and
		// clears the item.
		ChoiceItem = value as ICompuConst_ChoiceItem;
		return true;
		}

		return false;
		}
		#endregion

		#region IAutosarObjectBase Members
		/// <summary>
		/// Passing null clears the current item; passing the current item deletes and clears it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
		if (objectToBeDeleted != null)
		{
		// The object is told to delete its own children and is marked deleted before the ownership
		// check, so an object that is not the item is still marked deleted when the exception is
		// thrown.
		objectToBeDeleted.DeleteChild(null);
		objectToBeDeleted.IsDeleted = true;
		}

		if (objectToBeDeleted == null || ChoiceItem == objectToBeDeleted)
		{
			ChoiceItem = null;
			return;
		}

		throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region IXmlFormat Members
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (ChoiceItem != null)
			{
				// The element name comes from the item's concrete class: VF, V or VT.
				if (ChoiceItem is NumericalValueVariationPoint)
				{
					xmlWriter.WriteStartElement("VF", XmlFormatHelpers.ArNamespaceUrl);
					(ChoiceItem as IXmlFormat).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (ChoiceItem is NumericalValueObject)
				{
					xmlWriter.WriteStartElement("V", XmlFormatHelpers.ArNamespaceUrl);
					(ChoiceItem as IXmlFormat).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (ChoiceItem is VerbatimString)
				{
					xmlWriter.WriteStartElement("VT", XmlFormatHelpers.ArNamespaceUrl);
					(ChoiceItem as IXmlFormat).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}


		}

		/// <summary>
		/// Each branch creates a fresh item, which already replaces ChoiceItem, then lets it read
		/// its element; if several of these elements follow one another, the last one read becomes
		/// the item.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VF")
			{
				ChoiceItem = CreateChoiceItemAsVf();
				(ChoiceItem as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "V")
			{
				ChoiceItem = CreateChoiceItemAsV();
				(ChoiceItem as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VT")
			{
				ChoiceItem = CreateChoiceItemAsVt();
				(ChoiceItem as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

		}
		#endregion

	}//CompuConst
}//torneTec.DomainClasses.Autosar.V4xx.Implementation
