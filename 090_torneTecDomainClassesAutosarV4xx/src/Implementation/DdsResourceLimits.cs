/*
 * Holds three optional limit values of a DDS resource-limits policy as strings, and moves them
 * between the object model, a name-based property interface and AUTOSAR XML. Each setter runs the
 * positive-integer facet check. When that check fails, the setter submits a pattern-constraint
 * message to the shared validator but still stores the value. WriteElementsAsXml and
 * ReadElementsFromXml both let the base class go first and then handle MAX-INSTANCES, MAX-SAMPLES
 * and MAX-SAMPLES-PER-INSTANCE in that fixed order. A single lazily built static type descriptor
 * describes the class for all instances.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// Helper Class for Entity DdsResourceLimits
	public class DdsResourceLimits : AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IDdsResourceLimits
	{
		/// <summary>
		/// A null field means the value is absent. WriteElementsAsXml emits no element for it, and
		/// an empty element on read leaves it null.
		/// </summary>
		private System.String _maxInstances;
		
		private System.String _maxSamples;
		
		private System.String _maxSamplesPerInstance;
		
		#region Constructors...
		
		public DdsResourceLimits()
		{
		}
		
		public DdsResourceLimits(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion
		#region Properties...
		#region Qualified Properties...
		// Qualified property: MaxInstances, singular property
		/// <summary>
		/// If present, indicates a specific maximum value for sX_max_instances, where X = W for writer resources, X = R for reader resources.
		/// </summary>
		public System.String MaxInstances
		{ 
			get
			{
				return _maxInstances;
			}
			set
			{
				// pattern check facet implementation
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// The message path is the nearest referrable ancestor's ElementPath followed
					// by "/.../"; for an ancestor path "/Pkg/Qos" that gives "/Pkg/Qos/.../". With
					// no such ancestor, ?. yields null, which string concatenation treats as
					// empty, so the path is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "MaxInstances", value, null));
				}


				// The assignment runs whether or not the check passed, so the getter can return a
				// value the validator has flagged.
				_maxInstances = value;
			}
		}
		
		// Qualified property: MaxSamples, singular property
		/// <summary>
		/// If present, indicates a specific maximum value for sX_max_samples, where X = W for writer resources, X = R for reader resources.
		/// </summary>
		public System.String MaxSamples
		{ 
			get
			{
				return _maxSamples;
			}
			set
			{
				// pattern check facet implementation
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// Same reporting as MaxInstances; a flagged value is still kept below.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "MaxSamples", value, null));
				}


				_maxSamples = value;
			}
		}
		
		// Qualified property: MaxSamplesPerInstance, singular property
		/// <summary>
		/// If present, indicates a specific maximum value for sX_max_samples_per_instance, where X = W for writer resources, X = R for reader resources.
		/// </summary>
		public System.String MaxSamplesPerInstance
		{ 
			get
			{
				return _maxSamplesPerInstance;
			}
			set
			{
				// pattern check facet implementation
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// Same reporting as the other two limits; only the property name in the
					// message differs.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../" , "MaxSamplesPerInstance", value, null));
				}


				_maxSamplesPerInstance = value;
			}
		}
		#endregion // Qualified Properties
		#endregion // Properties

		// override accept visitor
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped, so a visitor never receives them.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		//meta model
		private static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Gets the type descriptor of this object.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			// The descriptor is built on first access and cached in a static field shared by every
			// instance. Its property descriptors are looked up by name in
			// IDdsResourceLimitsHelper's descriptor, so those keys must match the names used in
			// GetPropertyValue and SetPropertyValue.
			get
			{
				// lazy initialization
				if (_typeDescriptor == null)
				{
					// create the ITypeDescriptor
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DdsResourceLimits));
					_typeDescriptor.XsdName = "DDS-RESOURCE-LIMITS";
					_typeDescriptor.QualifiedName = "DdsResourceLimits";
					_typeDescriptor.Description = "Describes the DDS RESOURCE_LIMITS QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";
					// register all realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsResourceLimitsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// register all properties
					_typeDescriptor.PropertyDescriptors.Add(IDdsResourceLimitsHelper.TypeDescriptor.PropertyDescriptors["MaxInstances"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsResourceLimitsHelper.TypeDescriptor.PropertyDescriptors["MaxSamples"]);
					_typeDescriptor.PropertyDescriptors.Add(IDdsResourceLimitsHelper.TypeDescriptor.PropertyDescriptors["MaxSamplesPerInstance"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor of this object instance.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are resolved first, so a base property with one of these names would
			// shadow the ones below. found is reset to false when no name matches.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found) { return baseValue; }
			
			if (propertyName == "MaxInstances") { found = true; return this.MaxInstances; }
			if (propertyName == "MaxSamples") { found = true; return this.MaxSamples; }
			if (propertyName == "MaxSamplesPerInstance") { found = true; return this.MaxSamplesPerInstance; }

			found = false; return null;

		}
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) { return true; }
			
			// value as string turns a non-string argument into null, which still goes through the
			// setter and its check. The method returns true because the name matched, not because
			// the value was usable.
			if (propertyName == "MaxInstances") { this.MaxInstances = value as string; return true; }
			if (propertyName == "MaxSamples") { this.MaxSamples = value as string; return true; }
			if (propertyName == "MaxSamplesPerInstance") { this.MaxSamplesPerInstance = value as string; return true; }
			return false;
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base elements are written first, then each non-null value in the same fixed order
			// that ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);
			if (this._maxInstances != null)
			{
				xmlWriter.WriteStartElement(@"MAX-INSTANCES", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MaxInstances);
				xmlWriter.WriteEndElement();
			}
			if (this._maxSamples != null)
			{
				xmlWriter.WriteStartElement(@"MAX-SAMPLES", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MaxSamples);
				xmlWriter.WriteEndElement();
			}
			if (this._maxSamplesPerInstance != null)
			{
				xmlWriter.WriteStartElement(@"MAX-SAMPLES-PER-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MaxSamplesPerInstance);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Each block fires only when the reader sits on that exact element, so the elements
			// must arrive in this order, and an out-of-order element is left for the caller. For
			// an empty element such as <MAX-INSTANCES/>, IsEmptyElement is true, the property
			// stays unchanged, and the single Read moves past it.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MAX-INSTANCES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// This Read steps onto the text node so CheckTextNode can inspect it.
					// ReadContentAsString then consumes the text and leaves the reader on the end
					// tag, which the Read after this block skips.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MAX-INSTANCES");
					this.MaxInstances = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MAX-SAMPLES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MAX-SAMPLES");
					this.MaxSamples = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MAX-SAMPLES-PER-INSTANCE")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MAX-SAMPLES-PER-INSTANCE");
					this.MaxSamplesPerInstance = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
	} // End of Entity Class DdsResourceLimits
} // End of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
