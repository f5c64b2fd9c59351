/*
 * Stores a reference to an operation. Dest records the target's kind, and the target itself is
 * reached through the base class's TargetAsReferrable. The kind and the optional BlueprintValue
 * travel as the XML attributes DEST and BLUEPRINT-VALUE, and they are also exposed through the
 * string-keyed property table.
 */
#pragma warning disable 1591
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public  class AclOperationObjectRef: AutosarObjectRef, IAclOperationObjectRef
	{
    #region Fields

		private AclOperationSubtypesEnum _dest;
		private string _blueprintValue;

		#endregion

        #region Constructors

		public AclOperationObjectRef() {
		}

		public AclOperationObjectRef(IAutosarObjectBase parent) : base(parent) {
		}

		#endregion

		#region Properties

		public AclOperationSubtypesEnum Dest {
			get {
				return _dest;
			}
			set {
				_dest = value;
			}
		}
		public string BlueprintValue {
			get {
				return _blueprintValue;
			}
			set {
				_blueprintValue = value;
			}
		}
		/// <summary>
		/// The getter returns the target only when Dest says ACL_OPERATION, and null otherwise. The
		/// setter keeps the two fields consistent by setting the target and Dest together.
		/// </summary>
		public IAclOperation Target {
			get {
				if (Dest == AclOperationSubtypesEnum.ACL_OPERATION)
					return TargetAsReferrable as IAclOperation;
			return null;
				}
			set {
				TargetAsReferrable = value;
				Dest = AclOperationSubtypesEnum.ACL_OPERATION;
			}
		}

		#endregion

		#region IVisitable Members

		/// <summary>
		/// A reference has no child objects, so only this object is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null) {

			if (IsDeleted)
				return;
			visitor.Visit(this, role);
		}

		#endregion
		
		#region IAutosarObject Members

		private static ITypeDescriptor _typeDescriptor;

		public new static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (AclOperationObjectRef));
					// XsdName is set to the class name itself.
					_typeDescriptor.XsdName = "AclOperationObjectRef";
					_typeDescriptor.QualifiedName = "AclOperationObjectRef";

					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAclOperationObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IAclOperationObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor() {
			return TypeDescriptor;
		}

		/// <summary>
		/// Inherited names are resolved by the base class first; only Dest and BlueprintValue are
		/// handled here.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found) {
			object retVal = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return retVal;
			if (propertyName == "Dest") {
				found = true;
				return Dest;
			}
			if (propertyName == "BlueprintValue") {
				found = true;
				return BlueprintValue;
			}
			found = false;
			return null;
		}


		public override bool SetPropertyValue(string propertyName, object value) {
			if (base.SetPropertyValue(propertyName, value)) return true;
			if (propertyName == "Dest") {
				Dest = (AclOperationSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue") {
				BlueprintValue = value as string;
				return true;
			}
		return false;
	}


		#endregion

		#region IXmlFormat Members

		/// <summary>
		/// DEST is always written, with underscores in the enum name turned into hyphens, so
		/// ACL_OPERATION becomes "ACL-OPERATION". BLUEPRINT-VALUE is written only when it is not
		/// null.
		/// </summary>
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter) {
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null) {
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Handles the one attribute the reader is positioned on, after giving the base class the
		/// first look.
		/// </summary>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader) {
		AclOperationSubtypesEnum tempEnum;
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST") {
				// Reverses the writer's mapping: "ACL-OPERATION" becomes ACL_OPERATION before
				// parsing. If TryParseEnum fails, Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tempEnum, this, "Dest")) {
					Dest = tempEnum;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE") {
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
