/*
 * Models an instance reference that locates a software component in a system through three
 * members: a root composition reference, an ordered list of context component references and a
 * target component reference. Each member is created on first read with this object as parent, so
 * the getters never return null. Comparison, visitor traversal, name-based property access and XML
 * reading and writing all go through those getters and handle the members in the same fixed order.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ComponentInSystemInstanceRef : AutosarObject, IComponentInSystemInstanceRef
	{
		/// <summary>
		/// Backing fields stay null until the matching property getter first runs and fills them.
		/// </summary>
		private IRootSwCompositionPrototypeObjectRef _contextCompositionRef;
		private ISwComponentPrototypeObjectRefCollection _contextComponentRefs;
		private ISwComponentPrototypeObjectRef _targetComponentRef;
		#region IComparable Members

		/// <summary>
		/// Orders by context composition, then context components pairwise, then target component,
		/// and finally defers to the base comparison when all of these tie; a non-null object of
		/// another interface type goes straight to the base comparison, and null sorts before this
		/// object.
		/// </summary>
		public override int CompareTo(object obj)
		{
		IComponentInSystemInstanceRef comparedObject = obj as IComponentInSystemInstanceRef;
		if (comparedObject == null)
		{
			if (obj == null)
			return 1;


			return base.CompareTo(obj);
		}

		int result;

		result = (ContextCompositionRef as IComparable).CompareTo(comparedObject.ContextCompositionRef);
		if (result != 0)
		return result;
		// Only the common prefix is compared, so lists [a, b, c] and [a, b] tie here and the
		// result falls through to the target reference.
		for (int i = 0; i < ContextComponentRefs.Count && i < comparedObject.ContextComponentRefs.Count; i++)
		{
			ISwComponentPrototypeObjectRef collectionEntry = ContextComponentRefs[i];
			ISwComponentPrototypeObjectRef comparedCollectionEntry = comparedObject.ContextComponentRefs[i];

			result = (collectionEntry as IComparable).CompareTo(comparedCollectionEntry);
			if (result != 0)
				return result;
		}

		result = (TargetComponentRef as IComparable).CompareTo(comparedObject.TargetComponentRef);
		if (result != 0)
		return result;

		return base.CompareTo(obj);
		}

		#endregion
		public ComponentInSystemInstanceRef()
			: base()
		{
		}

		public ComponentInSystemInstanceRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Reading this property from any path, including CompareTo or XML writing, creates an
		/// empty reference parented to this object.
		/// </summary>
		public IRootSwCompositionPrototypeObjectRef ContextCompositionRef
		{
			get
			{
			if (_contextCompositionRef == null)
			{
				_contextCompositionRef = new RootSwCompositionPrototypeObjectRef(this);
			}
			return _contextCompositionRef;
			}
		}

		/// <summary>
		/// Created empty on first read; entries are added through Add or AddNew rather than by
		/// replacing the collection.
		/// </summary>
		public ISwComponentPrototypeObjectRefCollection ContextComponentRefs
		{
			get
			{
			if (_contextComponentRefs == null)
			{
				_contextComponentRefs = new SwComponentPrototypeObjectRefCollection(this);
			}
			return _contextComponentRefs;
			}
		}

		public ISwComponentPrototypeObjectRef TargetComponentRef
		{
			get
			{
			if (_targetComponentRef == null)
			{
				_targetComponentRef = new SwComponentPrototypeObjectRef(this);
			}
			return _targetComponentRef;
			}
		}

		#region ITraceableObject Members
		/// <summary>
		/// Deleted objects are skipped entirely, together with their children.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
		if (IsDeleted)
		return;

		visitor.Visit(this, role);

		// Children are visited one level deeper and only while the level stays within MaxLevel;
		// with CurrentLevel 0 and MaxLevel 0 the increment gives 1, so this object is visited but
		// none of its references are. The decrement at the end restores the level for siblings.
		visitor.CurrentLevel++;
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		if (ContextCompositionRef != null)
			(ContextCompositionRef as IAutosarObjectBase).AcceptVisitor(visitor, "ContextCompositionRef");
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		if (ContextComponentRefs.Count > 0)
			(ContextComponentRefs as IAutosarObjectBase).AcceptVisitor(visitor, "ContextComponentRefs");
		if (visitor.CurrentLevel <= visitor.MaxLevel)
		if (TargetComponentRef != null)
			(TargetComponentRef as IAutosarObjectBase).AcceptVisitor(visitor, "TargetComponentRef");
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
				_typeDescriptor = new TypeDescriptor(typeof(ComponentInSystemInstanceRef));

				_typeDescriptor.XsdName = "COMPONENT-IN-SYSTEM-INSTANCE-REF";
				_typeDescriptor.QualifiedName = "ComponentInSystemInstanceRef";
				_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
				_typeDescriptor.LifeCycleStatus = "valid";

				_typeDescriptor.RealizedInterfaceDescriptors.Add(IComponentInSystemInstanceRefHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

				// Property descriptors are taken by name from the interface helper's descriptor,
				// so these three names must match the names it defines.
				_typeDescriptor.PropertyDescriptors.Add(IComponentInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextCompositionRef"]);
				_typeDescriptor.PropertyDescriptors.Add(IComponentInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentRefs"]);
				_typeDescriptor.PropertyDescriptors.Add(IComponentInSystemInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetComponentRef"]);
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
		/// <summary>
		/// Names the base class knows win; the three reference names are resolved here, and any
		/// other name returns null with found set to false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
		object propertyValue = base.GetPropertyValue(propertyName, ref found);
		if (found)
		{
		return propertyValue;
		}

		switch (propertyName)
		{
		case "ContextCompositionRef":
		found = true;
		return ContextCompositionRef;
		case "ContextComponentRefs":
		found = true;
		return ContextComponentRefs;
		case "TargetComponentRef":
		found = true;
		return TargetComponentRef;
		}

		found = false;
		return null;
		}

		/// <summary>
		/// Returns true when the base class or this class handled the name, and false for unknown
		/// names.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
		if (base.SetPropertyValue(propertyName, value))
		return true;

		switch (propertyName)
		{
		case "ContextCompositionRef":
		// The single references cannot be replaced; callers change their contents through the
		// getter instead.
		throw new AutosarArgumentOutOfRangeException("Object reference property 'ComponentInSystemInstanceRef.ContextCompositionRef' is readonly.");
		case "ContextComponentRefs":
		// The list is cleared before copying, so a value that is not an enumerable of component
		// references throws on GetEnumerator after the old entries are already gone.
		ContextComponentRefs.Clear();
		System.Collections.Generic.IEnumerator<ISwComponentPrototypeObjectRef> enumerator_ContextComponentRefs = (value as System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>).GetEnumerator();
		while (enumerator_ContextComponentRefs.MoveNext())
		{
		ISwComponentPrototypeObjectRef objRef_ContextComponentRefs = enumerator_ContextComponentRefs.Current;
		ContextComponentRefs.Add(objRef_ContextComponentRefs);
		}
		return true;
		case "TargetComponentRef":
		throw new AutosarArgumentOutOfRangeException("Object reference property 'ComponentInSystemInstanceRef.TargetComponentRef' is readonly.");
		}

		return false;
		}
		#endregion

		#region IXmlFormat Members
		/// <summary>
		/// Elements are written in the order composition, components, target, which is the order
		/// ReadElementsFromXml expects.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// A single reference with a null or empty TargetPath is left out of the output, while
			// every list entry is written regardless of its path.
			if (ContextCompositionRef != null && !String.IsNullOrEmpty(ContextCompositionRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CONTEXT-COMPOSITION-REF", XmlFormatHelpers.ArNamespaceUrl);
				(ContextCompositionRef as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (ContextComponentRefs.Count > 0)
			{
			System.Collections.Generic.IEnumerator<ISwComponentPrototypeObjectRef> enumerator = (ContextComponentRefs as System.Collections.Generic.IEnumerable<ISwComponentPrototypeObjectRef>).GetEnumerator();
			while (enumerator.MoveNext())
			{
				ISwComponentPrototypeObjectRef objRef = enumerator.Current;
				xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				(objRef as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			}
			if (TargetComponentRef != null && !String.IsNullOrEmpty(TargetComponentRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TARGET-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				(TargetComponentRef as IXmlFormat).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

		}

		/// <summary>
		/// Each check looks only at the current node, so elements appearing out of the written
		/// order are not picked up here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPOSITION-REF")
			{
				(ContextCompositionRef as IXmlFormat).ReadFromXml(xmlReader);
				// Advances the reader after the child has read its own element, so the next check
				// looks at the following node.
				xmlReader.Read();
			}
			// Each repeated element adds a new entry to the end of the list, keeping document
			// order.
			while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF")
			{
				(ContextComponentRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-COMPONENT-REF")
			{
				(TargetComponentRef as IXmlFormat).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

		}
		#endregion

	}//ComponentInSystemInstanceRef
}//torneTec.DomainClasses.Autosar.V4xx.Implementation
