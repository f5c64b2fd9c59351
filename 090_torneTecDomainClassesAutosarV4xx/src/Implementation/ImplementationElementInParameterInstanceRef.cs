/*
 * Points at one ImplementationDataTypeElement inside a given ParameterDataPrototype. It pairs a
 * context reference to the prototype with a target reference to the element. Both reference
 * objects are created on first access with this object as parent and are then kept. Callers change
 * them through the reference objects themselves, and the generic setter rejects both names. XML
 * reading fills the existing references in place, and writing emits only those whose TargetPath is
 * set.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ImplementationElementInParameterInstanceRef: AutosarObject, IImplementationElementInParameterInstanceRef
	{
		private IParameterDataPrototypeObjectRef _contextRef;
		private IAbstractImplementationDataTypeElementObjectRef _targetRef;
		private static ITypeDescriptor _typeDescriptor;

		public ImplementationElementInParameterInstanceRef() : base() { }
		public ImplementationElementInParameterInstanceRef(IAutosarObjectBase parent): base(parent) { }
		/// <summary>
		/// Because of lazy creation, the getter never returns null. Any read of the property
		/// creates the reference object as a side effect, including reads from the visitor,
		/// GetPropertyValue and WriteElementsAsXml.
		/// </summary>
		public IParameterDataPrototypeObjectRef ContextRef
		{
			get
			{
				if (_contextRef == null)
					_contextRef = new ParameterDataPrototypeObjectRef(this);
				return _contextRef;
			}
		}
		public IAbstractImplementationDataTypeElementObjectRef TargetRef
		{
			get
			{
				if (_targetRef == null)
					_targetRef = new AbstractImplementationDataTypeElementObjectRef(this);
				return _targetRef;
			}
		}

		/// <summary>
		/// Both reference getters create their objects on demand, so within the depth limit the
		/// visitor reaches both references. CurrentLevel is raised around them and restored
		/// afterwards. If CurrentLevel already equals MaxLevel on entry, neither reference is
		/// visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (this.IsDeleted)
				return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ContextRef != null)
				this.ContextRef.AcceptVisitor(visitor, "ContextRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.TargetRef != null)
				this.TargetRef.AcceptVisitor(visitor, "TargetRef");
			visitor.CurrentLevel--;
		}

		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ImplementationElementInParameterInstanceRef));
					_typeDescriptor.XsdName = "IMPLEMENTATION-ELEMENT-IN-PARAMETER-INSTANCE-REF";
					_typeDescriptor.QualifiedName = "ImplementationElementInParameterInstanceRef";
					_typeDescriptor.Description = "Describes a reference to a particular ImplementationDataTypeElement instance in the context of a given ParameterDataPrototype. Thus it refers to a particular element in the implementation description of a software data structure. Use Case: The RTE generator publishes its generated structure of calibration parameters in its BSW module description using the \"constantMemory\" role of ParameterDataPrototypes. Each ParameterDataPrototype describes a group of single calibration parameters. In order to point to these single parameters, this \"instance ref\" is needed. Note that this class follows the pattern of an InstanceRef but is not implemented based on the abstract classes because the ImplementationDataType isnt either, especially because ImplementationDataTypeElement isnt derived from AtpPrototype.";
					_typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationElementInParameterInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IImplementationElementInParameterInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IImplementationElementInParameterInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetRef"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return ImplementationElementInParameterInstanceRef.TypeDescriptor;
		}

		/// <summary>
		/// Base-class names take precedence. ContextRef and TargetRef return the reference objects,
		/// creating them if needed. Any other name sets found to false and returns null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;

			if (propertyName == "ContextRef")
			{
				found = true;
				return ContextRef;
			}
			if (propertyName == "TargetRef")
			{
				found = true;
				return TargetRef;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Both reference names throw AutosarArgumentOutOfRangeException because the references
		/// cannot be replaced; their contents are edited through ContextRef and TargetRef. Other
		/// unknown names return false.
		/// </summary>
		public override Boolean SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;

			if (propertyName == "ContextRef")
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ImplementationElementInParameterInstanceRef.ContextRef' is readonly.");
			if (propertyName == "TargetRef")
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ImplementationElementInParameterInstanceRef.TargetRef' is readonly.");
			return false;
		}

		/// <summary>
		/// A reference whose TargetPath is null or empty counts as unset and is left out. So an
		/// object with neither reference set writes no child elements, although the getters still
		/// create both reference objects.
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.ContextRef != null && !string.IsNullOrEmpty(this.ContextRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CONTEXT-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.ContextRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.TargetRef != null && !string.IsNullOrEmpty(this.TargetRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TARGET-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.TargetRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects CONTEXT-REF before TARGET-REF. Each matching element is read into the existing
		/// reference object, which the getter creates if it is not yet present. Read() then steps
		/// past the element so the next check sees the following node.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-REF")
			{
				this.ContextRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TARGET-REF")
			{
				this.TargetRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
