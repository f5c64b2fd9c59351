/*
 * Holds an IPsec configuration made of one reference to a properties object and a lazily created
 * collection of rules. It provides the usual member walk: lookup by short name, visiting, generic
 * property access, deletion, and XML reading and writing. Both members are created on first read
 * with this object as owner, so their getters never return null. The XML writer and reader must
 * keep the same element order, reference first and rules second.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IpSecConfig: AutosarObject, IIpSecConfig
	{

        #region Constructors

		public IpSecConfig():
			base()
		{
		}

		public IpSecConfig(IAutosarObjectBase parent):
			base(parent)
		{
		}
		#endregion

        #region Interface IIpSecConfig

		IIpSecConfigPropsObjectRef _ipSecConfigPropsRef;

		/// <summary>
		/// The property has no setter, and SetPropertyValue rejects its name with an exception.
		/// Only the reference object's own content can change.
		/// </summary>
		public IIpSecConfigPropsObjectRef IpSecConfigPropsRef
		{
			get
			{
				if(_ipSecConfigPropsRef == null)
				{
					_ipSecConfigPropsRef = new IpSecConfigPropsObjectRef(this);
				}
				return _ipSecConfigPropsRef;
			}
		}

		IIpSecRuleCollection _ipSecRules;
		public IIpSecRuleCollection IpSecRules
		{
			get
			{
				if( _ipSecRules == null )
				{
					_ipSecRules = new IpSecRuleCollection(this);
				}
				return _ipSecRules;
			}
		}

		#endregion // IIpSecConfig

        #region Additional methods

		/// <summary>
		/// Only IpSecRules is searched by short name, and its result, possibly null, is returned as
		/// is.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName] 
		{
			get
			{
				return IpSecRules[shortName];
			}
		}

		/// <summary>
		/// Members are visited with CurrentLevel one higher and only while it stays within
		/// MaxLevel. The reference getter creates the object on demand, so the reference is visited
		/// whenever the level allows it.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if( IsDeleted )
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if( visitor.CurrentLevel <= visitor.MaxLevel && IpSecConfigPropsRef != null )
			{
				((IAutosarObjectBase)IpSecConfigPropsRef).AcceptVisitor(visitor, "IpSecConfigPropsRef");
			}
			if( visitor.CurrentLevel <= visitor.MaxLevel && IpSecRules.Count > 0 )
			{
				((IAutosarObjectBase)IpSecRules).AcceptVisitor(visitor, "IpSecRules");
			}
			visitor.CurrentLevel--;
		}
		#endregion

		#region Static TypeDescriptor
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Built once on first access and cached. It registers the XSD name, the base descriptor,
		/// the realized interfaces and the two property descriptors from the interface helper.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if( _typeDescriptor == null )
				{
					_typeDescriptor = new TypeDescriptor(typeof(IpSecConfig));
					_typeDescriptor.XsdName = "IP-SEC-CONFIG";
					_typeDescriptor.QualifiedName = "IPSecConfig";
					_typeDescriptor.Description = @"IPsec is a protocol that is designed to provide ""end-to-end"" cryptographically-based security for IP network connections.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIpSecConfigHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IIpSecConfigHelper.TypeDescriptor.PropertyDescriptors["IpSecConfigPropsRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IIpSecConfigHelper.TypeDescriptor.PropertyDescriptors["IpSecRules"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region Interface IAutosarObject

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "IpSecConfigPropsRef")
			{
				found = true;
				return IpSecConfigPropsRef;
			}
			if (propertyName == "IpSecRules")
			{
				found = true;
				return IpSecRules;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// The reference name throws instead of returning false. For IpSecRules the collection is
		/// cleared and refilled from the sequence in order.
		/// </summary>
		public override bool SetPropertyValue (string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "IpSecConfigPropsRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'IpSecConfig.IpSecConfigPropsRef' is readonly.");
			}
			if (propertyName == "IpSecRules")
			{
				IpSecRules.Clear();
				foreach(IIpSecRule childObject in (value as IEnumerable<IIpSecRule>))
				{
					IpSecRules.Add(childObject);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// A null argument clears all rules. A non-null object first has its own children deleted
		/// and is flagged deleted, then it is removed from IpSecRules. Only rules are accepted; any
		/// other object ends in ArgumentOutOfRangeException.
		/// </summary>
		public override void DeleteChild(
			IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if( objectToBeDeleted == null || IpSecRules.Contains(objectToBeDeleted as IIpSecRule))
			{
				((IAutosarObjectBase)IpSecRules).DeleteChild(objectToBeDeleted);
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region Interface IXmlFormat

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The reference is written only when its target path is non-empty, so an unset
			// reference produces no element.
			if( IpSecConfigPropsRef != null && !string.IsNullOrEmpty(IpSecConfigPropsRef.TargetPath))
			{
				xmlWriter.WriteStartElement("IP-SEC-CONFIG-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
				IpSecConfigPropsRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if( IpSecRules.Count > 0 )
			{
				xmlWriter.WriteStartElement("IP-SEC-RULES", XmlFormatHelpers.ArNamespaceUrl);
				foreach(IpSecRule childObject in IpSecRules)
				{
					xmlWriter.WriteStartElement("IP-SEC-RULE", XmlFormatHelpers.ArNamespaceUrl);
					childObject.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		
		// Do not use region for ReadElementsFromXml.
		// It must be synchronized with the order in WriteElementsAsXml.
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
	    	// Reads the optional reference and the rule list in the order they are written. After
	    	// each one an extra Read steps past its end tag, and a self-closing IP-SEC-RULES
	    	// element adds no rules.
	    	if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IP-SEC-CONFIG-PROPS-REF" )
			{
				IpSecConfigPropsRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
	    	if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IP-SEC-RULES" )
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IP-SEC-RULE" )
						{
							IpSecRules.AddNew(null).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "IP-SEC-RULES" )
						{
							break;
						}
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IP-SEC-RULES");
					}
				}
				xmlReader.Read();
			}
		}
		#endregion
	}
}
