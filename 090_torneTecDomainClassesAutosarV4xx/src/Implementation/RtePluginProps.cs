using System;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
/// <summary>
/// The properties of a communication graph with respect to the utilization of RTE Implementation Plug-in.
/// </summary>
public class RtePluginProps : AutosarObject, IRtePluginProps
{
	/// <summary>
	/// Constructor
	/// </summary>
	public RtePluginProps()
	{
	}

	/// <summary>
	/// Constructor
	/// </summary>
	public RtePluginProps(IAutosarObjectBase parent) : base(parent)
	{
	}

	/// <summary>
	/// Container of all associations to Cross-SW-Cluster COM RTE Plug-in.
	/// Realized by associated class ::DataReferenceType :  xsd::QName .
	/// </summary>
	public IEcucContainerValueObjectRef AssociatedCrossSwClusterComRtePluginRef
	{
		get
		{
			// Created on first read, so this getter never returns null. The new reference has this
			// object as its parent.
			if (_associatedCrossSwClusterComRtePluginRef == null)
			{
				_associatedCrossSwClusterComRtePluginRef = new EcucContainerValueObjectRef(this);
			}

			return _associatedCrossSwClusterComRtePluginRef;
		}
	}
	/// <summary>
	/// No setter exists. The reference object is only created here and then edited in place.
	/// </summary>
	private IEcucContainerValueObjectRef _associatedCrossSwClusterComRtePluginRef;

	/// <summary>
	/// Container of all associations to RTE Plug-in.
	/// Realized by associated class ::DataReferenceType :  xsd::QName .
	/// </summary>
	public IEcucContainerValueObjectRef AssociatedRtePluginRef
	{
		get
		{
			// Same lazy creation as above, so reading the property always allocates the child
			// reference.
			if (_associatedRtePluginRef == null)
			{
				_associatedRtePluginRef = new EcucContainerValueObjectRef(this);
			}

			return _associatedRtePluginRef;
		}
	}
	private IEcucContainerValueObjectRef _associatedRtePluginRef;
	/// <summary>
	/// Invokes the Visit (and after the accept of the subobjects the EndVisit) method of the visitor for this object.
	/// </summary>
	/// <param name="visitor">The visitor.</param>
	/// <param name="role">The role of this object at the current point with respect to its parent.</param>
	public override void AcceptVisitor(IVisitor visitor, string role = null)
	{
		if (IsDeleted)
		{
			return;
		}
	
		visitor.Visit<RtePluginProps>(this, role);
		// The level is raised before visiting children and lowered afterwards, so MaxLevel limits
		// how deep the traversal goes. The decrement must run even when both children are skipped.
		visitor.CurrentLevel++;
		// The null test never fails, because the getter creates the object. Evaluating it also
		// creates the child reference if it did not exist yet.
		if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AssociatedCrossSwClusterComRtePluginRef != null))
		{
			((IAutosarObjectBase)AssociatedCrossSwClusterComRtePluginRef).AcceptVisitor(visitor, "AssociatedCrossSwClusterComRtePluginRef");
		}
		if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AssociatedRtePluginRef != null))
		{
			((IAutosarObjectBase)AssociatedRtePluginRef).AcceptVisitor(visitor, "AssociatedRtePluginRef");
		}
		visitor.CurrentLevel--;
	}
	
	/// <summary>
	/// Gets the type descriptor that holds the meta information.
	/// </summary>
	public static ITypeDescriptor TypeDescriptor
	{
		get
		{
			// Lazily cached static descriptor, with the same unsynchronized first-use behaviour as
			// other descriptors.
			if (_typeDescriptor == null)
			{
				_typeDescriptor = new TypeDescriptor(typeof(RtePluginProps));
				// The XSD name is the hyphenated upper-case element name used in XML.
				_typeDescriptor.XsdName = "RTE-PLUGIN-PROPS";
				_typeDescriptor.QualifiedName = "RtePluginProps";
				_typeDescriptor.Description = "The properties of a communication graph with respect to the utilization of RTE Implementation Plug-in.";
				_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
				_typeDescriptor.LifeCycleStatus = "valid";
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IRtePluginPropsHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

				_typeDescriptor.PropertyDescriptors.Add(IRtePluginPropsHelper.TypeDescriptor.PropertyDescriptors["AssociatedCrossSwClusterComRtePluginRef"]);
				_typeDescriptor.PropertyDescriptors.Add(IRtePluginPropsHelper.TypeDescriptor.PropertyDescriptors["AssociatedRtePluginRef"]);
			}

			return _typeDescriptor;
		}
	}

	private static ITypeDescriptor _typeDescriptor;
	
	/// <summary>
	/// Gets the type descriptor that holds the meta information.
	/// </summary>
	public override ITypeDescriptor GetTypeDescriptor()
	{
		return TypeDescriptor;
	}

	/// <summary>
	/// Method used by derived classes to get a property value of a property whose name might or might not be known at compile time.
	/// Note that this method is mainly used by the framework when serializing. For compile time known names please use the appropriate 
	/// properties in order to get/set values.
	/// </summary>
	/// <param name="propertyName">Name of the property. Note that constants from the helper classes (e.g. <see cref="IAutosarObjectHelper"/>.EvaluateContentProperty) can be used.</param>
	/// <param name="found">Contains a value indicating whether the given property can be handled by this class. If <c>true</c> (returned) the method found a matching property, else no matching property could be found.</param>
	public override object GetPropertyValue(string propertyName, ref bool found)
	{
		object result = base.GetPropertyValue(propertyName, ref found);
		if (found)
		{
			return result;
		}

		if (propertyName == "AssociatedCrossSwClusterComRtePluginRef")
		{
			found = true;
			return AssociatedCrossSwClusterComRtePluginRef;
		}
		if (propertyName == "AssociatedRtePluginRef")
		{
			found = true;
			return AssociatedRtePluginRef;
		}

		found = false;
		return null;
	}

	/// <summary>
	/// Method used by derived classes to set a property value of a property whose name might or might not be known at compile time.
	/// Note that this method is mainly used by the framework when serializing. For compile time known names please use the appropriate 
	/// properties in order to get/set values.
	/// </summary>
	/// <param name="propertyName">Name of the property. Note that constants from the helper classes (e.g. <see cref="IAutosarObjectHelper"/>.EvaluateContentProperty) can be used.</param>
	/// <param name="value">Value of the property.</param>
	public override bool SetPropertyValue(string propertyName, object value)
	{
		if (base.SetPropertyValue(propertyName, value))
		{
			return true;
		}
		
		if (propertyName == "AssociatedCrossSwClusterComRtePluginRef")
		{
			// Both references are exposed only through getters. Setting them by name is refused
			// with an exception rather than reported as not found.
			throw new AutosarArgumentOutOfRangeException("Object reference property 'RtePluginProps.AssociatedCrossSwClusterComRtePluginRef' is readonly.");
		}
		if (propertyName == "AssociatedRtePluginRef")
		{
			throw new AutosarArgumentOutOfRangeException("Object reference property 'RtePluginProps.AssociatedRtePluginRef' is readonly.");
		}

		// Only names unknown to both this class and its base return false.
		return false;
	}

	/// <summary>
	/// Writes the elements of this object.
	/// </summary>
	/// <param name="xmlWriter">XML writer.</param>
	public override void WriteElementsAsXml(XmlWriter xmlWriter)
	{
		base.WriteElementsAsXml(xmlWriter);

		// A reference is written only when it has a non-empty TargetPath. Because the getter
		// always creates the object, the TargetPath check is the test that actually applies.
		if ((AssociatedCrossSwClusterComRtePluginRef != null) && (!String.IsNullOrEmpty(AssociatedCrossSwClusterComRtePluginRef.TargetPath)))
		{
			// Child elements go in the AUTOSAR namespace from XmlFormatHelpers.
			xmlWriter.WriteStartElement("ASSOCIATED-CROSS-SW-CLUSTER-COM-RTE-PLUGIN-REF", XmlFormatHelpers.ArNamespaceUrl);
			((IXmlFormat)AssociatedCrossSwClusterComRtePluginRef).WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
		if ((AssociatedRtePluginRef != null) && (!String.IsNullOrEmpty(AssociatedRtePluginRef.TargetPath)))
		{
			xmlWriter.WriteStartElement("ASSOCIATED-RTE-PLUGIN-REF", XmlFormatHelpers.ArNamespaceUrl);
			((IXmlFormat)AssociatedRtePluginRef).WriteAsXml(xmlWriter);
			xmlWriter.WriteEndElement();
		}
	}

	/// <summary>
	/// Reads elements of this object.
	/// </summary>
	/// <param name="xmlReader">XML reader.</param>
	public override void ReadElementsFromXml(XmlReader xmlReader)
	{
		base.ReadElementsFromXml(xmlReader);

		// The elements are checked in the same order they are written. Each one is consumed only
		// when the reader is positioned on it.
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ASSOCIATED-CROSS-SW-CLUSTER-COM-RTE-PLUGIN-REF"))
		{
			((IXmlFormat)AssociatedCrossSwClusterComRtePluginRef).ReadFromXml(xmlReader);
			// Advances past the element just read so the next check sees the following node.
			xmlReader.Read();
		}
		if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ASSOCIATED-RTE-PLUGIN-REF"))
		{
			((IXmlFormat)AssociatedRtePluginRef).ReadFromXml(xmlReader);
			xmlReader.Read();
		}
	}
}
}
