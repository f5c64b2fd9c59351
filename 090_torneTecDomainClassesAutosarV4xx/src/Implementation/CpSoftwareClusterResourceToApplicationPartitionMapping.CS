using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class CpSoftwareClusterResourceToApplicationPartitionMapping : AutosarIdentifiableObject, ICpSoftwareClusterResourceToApplicationPartitionMapping, IHasVariationPoint
	{
		private IApplicationPartitionObjectRef _applicationPartitionRef;
		private ICpSoftwareClusterResourceObjectRef _resourceRef;
		private IVariationPoint _variationPoint;

		public CpSoftwareClusterResourceToApplicationPartitionMapping()
		{
		}

		public CpSoftwareClusterResourceToApplicationPartitionMapping(IAutosarObjectBase parent) : base(parent)
		{
		}

		public CpSoftwareClusterResourceToApplicationPartitionMapping(string shortName) : base(shortName)
		{
		}

		public IApplicationPartitionObjectRef ApplicationPartitionRef
		{
			get
			{
				if (_applicationPartitionRef == null) { _applicationPartitionRef = new ApplicationPartitionObjectRef(this); }
				return _applicationPartitionRef;
			}
		}

		public ICpSoftwareClusterResourceObjectRef ResourceRef
		{
			get
			{
				if (_resourceRef == null) { _resourceRef = new CpSoftwareClusterResourceObjectRef(this); }
				return _resourceRef;
			}
		}
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				if (value != null) { value.ParentElement = this; };
			}
		}
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject obj;
				if (Desc != null)
				{
					obj = Desc[shortName];
					if (obj != null) { return obj; }
				}
				if (AdminData != null)
				{
					obj = AdminData[shortName];
					if (obj != null) { return obj; }
				}
				if (Introduction != null)
				{
					obj = Introduction[shortName];
					if (obj != null) { return obj; }
				}
				obj = Annotations[shortName];
				if (obj != null) { return obj; }
				if (VariationPoint != null)
				{
					obj = VariationPoint[shortName];
					if (obj != null) { return obj; }
				}
				return null;
			}
		}
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) { return; }
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel) { if (ShortNameFragments.Count > 0) { ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); } }
			if (visitor.CurrentLevel <= visitor.MaxLevel) { if (LongName != null) { LongName.AcceptVisitor(visitor, "LongName"); } }
			if (visitor.CurrentLevel <= visitor.MaxLevel) { if (Desc != null) { Desc.AcceptVisitor(visitor, "Desc"); } }
			if (visitor.CurrentLevel <= visitor.MaxLevel) { if (AdminData != null) { AdminData.AcceptVisitor(visitor, "AdminData"); } }
			if (visitor.CurrentLevel <= visitor.MaxLevel) { if (Introduction != null) { Introduction.AcceptVisitor(visitor, "Introduction"); } }
			if (visitor.CurrentLevel <= visitor.MaxLevel) { if (Annotations.Count > 0) { Annotations.AcceptVisitor(visitor, "Annotations"); } }
			if (visitor.CurrentLevel <= visitor.MaxLevel) { if (ApplicationPartitionRef != null) { ApplicationPartitionRef.AcceptVisitor(visitor, "ApplicationPartitionRef"); } }
			if (visitor.CurrentLevel <= visitor.MaxLevel) { if (ResourceRef != null) { ResourceRef.AcceptVisitor(visitor, "ResourceRef"); } }
			if (visitor.CurrentLevel <= visitor.MaxLevel) { if (VariationPoint != null) { VariationPoint.AcceptVisitor(visitor, "VariationPoint"); } }
			visitor.CurrentLevel--;
		}
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(CpSoftwareClusterResourceToApplicationPartitionMapping));
					_typeDescriptor.XsdName = "CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING";
					_typeDescriptor.QualifiedName = "CpSoftwareClusterResourceToApplicationPartitionMapping";
					_typeDescriptor.Description = "This meta class maps a Software Cluster resource to an Application Partition to restrict the usage.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterResourceToApplicationPartitionMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterResourceToApplicationPartitionMappingHelper.TypeDescriptor.PropertyDescriptors["ApplicationPartitionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ICpSoftwareClusterResourceToApplicationPartitionMappingHelper.TypeDescriptor.PropertyDescriptors["ResourceRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#region PropertyAccessMethods
		
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found) { return value; }
			switch (propertyName)
			{
				case "ApplicationPartitionRef":
					found = true;
					return ApplicationPartitionRef;
				case "ResourceRef":
					found = true;
					return ResourceRef;
				case "VariationPoint":
					found = true;
					return VariationPoint;
				default:
					found = false;
					return null;
			}
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) { return true; }
			switch (propertyName)
			{
				case "ApplicationPartitionRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSoftwareClusterResourceToApplicationPartitionMapping.ApplicationPartitionRef' is readonly.");
				case "ResourceRef":
					throw new AutosarArgumentOutOfRangeException("Object reference property 'CpSoftwareClusterResourceToApplicationPartitionMapping.ResourceRef' is readonly.");
				case "VariationPoint":
					VariationPoint = value as IVariationPoint;
					return true;

				default:
					return false;
			}
		}
		#endregion

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (null != objectToBeDeleted)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child here.
			if (null == objectToBeDeleted)
			{
				ShortNameFragments.DeleteChild(null);
				LongName = null;
				Desc = null;
				AdminData = null;
				Introduction = null;
				Annotations.DeleteChild(null);
				VariationPoint = null;
				return;
			}
			if (null == objectToBeDeleted || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))	
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
			}
			else if (null == objectToBeDeleted || LongName == objectToBeDeleted)
			{
				LongName = null;
			}
			else if (null == objectToBeDeleted || Desc == objectToBeDeleted)
			{
				Desc = null;
			}
			else if (null == objectToBeDeleted || AdminData == objectToBeDeleted)
			{
				AdminData = null;
			}
			else if (null == objectToBeDeleted || Introduction == objectToBeDeleted)
			{
				Introduction = null;
			}
			else if (null == objectToBeDeleted || Annotations.Contains(objectToBeDeleted as IAnnotation))	
			{
				Annotations.DeleteChild(objectToBeDeleted);
			}
			else if (null == objectToBeDeleted || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		#region XmlFormatMethods

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (ApplicationPartitionRef != null && !string.IsNullOrEmpty(ApplicationPartitionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("APPLICATION-PARTITION-REF", XmlFormatHelpers.ArNamespaceUrl);
				ApplicationPartitionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (ResourceRef != null && !string.IsNullOrEmpty(ResourceRef.TargetPath))
			{
				xmlWriter.WriteStartElement("RESOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
				ResourceRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-PARTITION-REF")
			{
				ApplicationPartitionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESOURCE-REF")
			{
				ResourceRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") 
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
