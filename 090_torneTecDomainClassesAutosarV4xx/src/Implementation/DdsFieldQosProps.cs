/*
 * Holds DDS quality-of-service settings for a field: a free-text QoS profile name and a reference
 * to a service field deployment. The reference object is created on first use and owned by this
 * instance, while the profile is a plain string. Property access by name and XML reading and
 * writing let the base class handle inherited members first. The visitor descends only into the
 * reference, and the XML elements go in the order QOS-PROFILE, then FIELD-REF.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.ComponentModel;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[TypeConverter(typeof(AutosarObjectTypeConverter))]
	public class DdsFieldQosProps : AutosarObject, IDdsFieldQosProps
	{
		private string _qosProfile;
		private IServiceFieldDeploymentObjectRef _fieldRef;

		private static ITypeDescriptor _typeDescriptor;

		public DdsFieldQosProps()
		{
		}

		public DdsFieldQosProps(IAutosarObjectBase parent) : base(parent)
		{
		}

		public string QosProfile
		{
			get { return _qosProfile; }
			set { _qosProfile = value; }
		}

		/// <summary>
		/// Never null: it is created empty on first read with this object as owner, and
		/// SetPropertyValue treats it as read-only.
		/// </summary>
		public IServiceFieldDeploymentObjectRef FieldRef
		{
			get
			{
				if (_fieldRef == null)
				{
					_fieldRef = new ServiceFieldDeploymentObjectRef(this);
				}
				return _fieldRef;
			}
		}

		/// <summary>
		/// Visits this object, then the field reference one level deeper if that level is within
		/// MaxLevel. QosProfile is plain text and is not visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			visitor.CurrentLevel += 1;
			if (visitor.CurrentLevel <= visitor.MaxLevel && FieldRef is not null)
				FieldRef.AcceptVisitor(visitor, "FieldRef");
			visitor.CurrentLevel -= 1;
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor is null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DdsFieldQosProps));
					_typeDescriptor.XsdName = "DDS-FIELD-QOS-PROPS";
					_typeDescriptor.QualifiedName = "DdsFieldQosProps";
					_typeDescriptor.Description = "Configuration properties of the Field interaction when using DDS as the underlying network binding.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsFieldQosPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsQosPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDdsQosPropsHelper.TypeDescriptor.PropertyDescriptors["QosProfile"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsFieldQosPropsHelper.TypeDescriptor.PropertyDescriptors["FieldRef"]);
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
			var retVal = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return retVal;
			switch (propertyName)
			{
				case "QosProfile":
					found = true;
					return QosProfile;
				case "FieldRef":
					found = true;
					return FieldRef;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// QosProfile accepts any value through 'as string', so a value that is not a string stores
		/// null. FieldRef throws because it has no setter.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			switch (propertyName)
			{
				case "QosProfile":
					QosProfile = value as string;
					return true;
				case "FieldRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'DdsFieldQosProps.FieldRef' is readonly.");
			}

			return false;
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// A null profile writes no element, whereas an empty string still writes an empty
			// QOS-PROFILE element.
			if (_qosProfile is not null)
			{
				xmlWriter.WriteStartElement("QOS-PROFILE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(QosProfile);
				xmlWriter.WriteEndElement();
			}

			// The reference is skipped when its target path is null or empty.
			if ((FieldRef is not null) && !string.IsNullOrEmpty(FieldRef.TargetPath))
			{
				xmlWriter.WriteStartElement("FIELD-REF", XmlFormatHelpers.ArNamespaceUrl);
				FieldRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "QOS-PROFILE"))
			{
				// An empty element such as <QOS-PROFILE/> leaves QosProfile unchanged. Otherwise
				// the reader steps onto the content, CheckTextNode inspects it, and
				// ReadContentAsString takes the text and stops at the end tag, which the Read that
				// follows passes.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "QOS-PROFILE");
					QosProfile = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "FIELD-REF"))
			{
				FieldRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
