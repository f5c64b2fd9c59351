/*
 * Models an instance reference made of two child references: the component prototype that gives
 * the context, and the required port inside it. Both children are created on first read and have
 * no setter, so callers change them in place rather than replacing them. Visiting, generic
 * property access and XML reading and writing all go through those two getters. XML writes
 * CONTEXT-COMPONENT-REF before TARGET-R-PORT-REF and reads them back in that same order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class RPortInCompositionInstanceRef : AutosarObject, IRPortInCompositionInstanceRef, ITdEventVfbPort_PortPrototypeIref, IDelegationSwConnector_InnerPortIref
	{
		#region Fields

		/// <summary>
		/// Backing field for ContextComponentRef; null until the getter first runs, then kept for
		/// the object's lifetime.
		/// </summary>
		private ISwComponentPrototypeObjectRef _contextComponentRef;

		private IAbstractRequiredPortPrototypeObjectRef _targetRPortRef;

		#endregion

		#region Constructors

		///<summary>
		///Standard constructor.
		///</summary>
		public RPortInCompositionInstanceRef() {}

		///<summary>
		///Constructor with a parent Autosar object.
		///</summary>
		///<param name="parent">Parent Autosar object.</param>
		public RPortInCompositionInstanceRef(IAutosarObjectBase parent) : base(parent) {}

		#endregion

		#region Properties

		#region RPortInCompositionInstanceRef

		/// <summary>
		/// Lazily creates the reference with this object as its parent, so the getter never returns
		/// null and each read returns the same instance.
		/// </summary>
		public ISwComponentPrototypeObjectRef  ContextComponentRef
		{
			get
			{
				if (_contextComponentRef == null)
				{
					_contextComponentRef = new SwComponentPrototypeObjectRef(this);
				}
				return _contextComponentRef;
			}
		}

		public IAbstractRequiredPortPrototypeObjectRef  TargetRPortRef
		{
			get
			{
				if (_targetRPortRef == null)
				{
					_targetRPortRef = new AbstractRequiredPortPrototypeObjectRef(this);
				}
				return _targetRPortRef;
			}
		}

		#endregion

		#endregion

		#region Functions

		#region Autosar

		/// <summary>
		/// Pre-order traversal: this object is visited first, then its children one level deeper.
		/// The level is restored afterwards so siblings see the same depth. With MaxLevel 0, only
		/// this object is visited, because the level becomes 1 before the children are checked.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// no visiting if deleted
			if (IsDeleted) return;

			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// traversing child Autosar object contextComponentRef
			if (visitor.CurrentLevel <= visitor.MaxLevel && ContextComponentRef != null)
			{
				ContextComponentRef.AcceptVisitor(visitor, "ContextComponentRef");
			}
			// traversing child Autosar object targetRPortRef
			if (visitor.CurrentLevel <= visitor.MaxLevel && TargetRPortRef != null)
			{
				TargetRPortRef.AcceptVisitor(visitor, "TargetRPortRef");
			}
			visitor.CurrentLevel--;
		}

		#endregion

		#region IAutosarObject

		#region Meta-model type info

		private static ITypeDescriptor _typeDescriptor;

		#region RPortInCompositionInstanceRef

		/// <summary>
		/// Built once on first access and cached in the static field. The two property descriptors
		/// are taken by name from the interface helper's descriptor, so those names must match the
		/// ones used there.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(RPortInCompositionInstanceRef));
					_typeDescriptor.XsdName = "R-PORT-IN-COMPOSITION-INSTANCE-REF";
					_typeDescriptor.QualifiedName = "RPortInCompositionInstanceRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortInCompositionInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInCompositionTypeInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// IRPortInCompositionInstanceRef
					_typeDescriptor.PropertyDescriptors.Add(IRPortInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextComponentRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IRPortInCompositionInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetRPortRef"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{ 
			return TypeDescriptor;
		}

		#endregion

		#endregion

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so a base property with the same name takes
			// precedence over the cases below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;

			found = true;
			switch (propertyName)
			{
				#region RPortInCompositionInstanceRef

				case "ContextComponentRef":
					return ContextComponentRef;				
				case "TargetRPortRef":
					return TargetRPortRef;

				#endregion

				default: found = false; return null;
			}
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;

			switch (propertyName)
			{
				#region RPortInCompositionInstanceRef

				// The reference objects can only be edited through the getters, so assigning a new
				// value by name is rejected with an exception rather than ignored.
				case "ContextComponentRef":
				{
					throw new AutosarArgumentOutOfRangeException(
						"Object reference property 'RPortInCompositionInstanceRef.ContextComponentRef' is readonly.");
				}
				case "TargetRPortRef":
				{
					throw new AutosarArgumentOutOfRangeException(
						"Object reference property 'RPortInCompositionInstanceRef.TargetRPortRef' is readonly.");
				}

				#endregion

				default: return false;
			}
		}

		#endregion

		#region IXmlFormat

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			#region RPortInCompositionInstanceRef

			// Reading the getter creates the child if needed. The element is written only when a
			// target path is set, so an empty reference produces no XML.
			if (ContextComponentRef != null && 
				!string.IsNullOrEmpty(ContextComponentRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CONTEXT-COMPONENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				ContextComponentRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (TargetRPortRef != null && 
				!string.IsNullOrEmpty(TargetRPortRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TARGET-R-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
				TargetRPortRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			#endregion
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			#region RPortInCompositionInstanceRef

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-COMPONENT-REF")
			{
				((IXmlFormat)ContextComponentRef).ReadFromXml(xmlReader);
				// Moves the reader on so that the next check sees the node after this element.
				// Without it, the TARGET-R-PORT-REF test would still see the context element.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-R-PORT-REF")
			{
				((IXmlFormat)TargetRPortRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			#endregion
		}

		#endregion

		#endregion
	}
}
