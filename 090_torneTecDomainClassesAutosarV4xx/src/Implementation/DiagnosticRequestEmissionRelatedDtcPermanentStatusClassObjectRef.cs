/*
 * Points to a DiagnosticRequestEmissionRelatedDtcPermanentStatusClass and records a
 * destination-kind enum plus optional blueprint text. Target resolves through the inherited
 * TargetAsReferrable only while Dest names this class's subtype, and setting Target sets Dest to
 * match. Generic code reads and writes Dest and BlueprintValue by name through the type
 * descriptor, GetPropertyValue and SetPropertyValue. In XML they travel as the DEST and
 * BLUEPRINT-VALUE attributes, with enum underscores written as hyphens.
 */
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to specify which
	/// subtypes of DiagnosticRequestEmissionRelatedDtcPermanentStatus to
	/// choose
	/// </summary>
	/// <remarks>
	///<para>
	/// Data type: Class
	/// </para>
	/// <para>
	/// Describes the complete set of properties an instance of DiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef can have.
	/// </para>
	/// </remarks>
	public class DiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef : DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef
	{
		/// <summary>
		/// Target returns null unless this equals the single subtype value it checks.
		/// </summary>
		private DomainClasses.Autosar.V4xx.DiagnosticRequestEmissionRelatedDtcPermanentStatusClassSubtypesEnum _dest;
		/// <summary>
		/// Optional; it is written as an attribute only when non-null.
		/// </summary>
		private string _blueprintValue;

		private static DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Standard constructor. Autosar parent element will be null.
		/// </summary>
		public DiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef() : base()
		{
		}

		/// <summary>
		/// Convenience constructor. Parent Autosar element is specified through parameter.
		/// </summary>
		/// <param name="parent">Parent Autosar element</param>
		public DiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef(Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}

		#region Direct Properties

		public DomainClasses.Autosar.V4xx.DiagnosticRequestEmissionRelatedDtcPermanentStatusClassSubtypesEnum Dest
		{
			get
			{
				return _dest;
			}
			set
			{
				_dest = value;
			}
		}
		public string BlueprintValue
		{
			get
			{
				return _blueprintValue;
			}
			set
			{
				_blueprintValue = value;
			}
		}
		#endregion

		#region Derived Properties

		/// <summary>
		/// The cast yields null when the resolved object does not implement this interface.
		/// </summary>
		public DomainClasses.Autosar.V4xx.IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass Target
		{
			get
			{
				if (Dest == DomainClasses.Autosar.V4xx.DiagnosticRequestEmissionRelatedDtcPermanentStatusClassSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS) 
				    return TargetAsReferrable as DomainClasses.Autosar.V4xx.IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass;
				return null;
			}
			set
			{
				// Dest is forced to the matching subtype so that a later read of Target is not
				// blocked by an older Dest value.
				TargetAsReferrable = value;
				Dest = DomainClasses.Autosar.V4xx.DiagnosticRequestEmissionRelatedDtcPermanentStatusClassSubtypesEnum.DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASS; 
			}
		}
		#endregion

		#region IVisitor AcceptMethod
		/// <summary>
		/// A reference is a leaf: a non-deleted reference visits only itself, without changing the
		/// level or visiting children.
		/// </summary>
		public override void AcceptVisitor(DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}
		#endregion //IVisitor AcceptMethod
		#region Meta Model

		/// <summary>
		/// Built on first access; the Dest and BlueprintValue descriptors are taken by name from
		/// the helper descriptors.
		/// </summary>
		public new static DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef));
					_typeDescriptor.XsdName = "DiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef";
					_typeDescriptor.QualifiedName = @"DiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef";
					_typeDescriptor.BaseTypeDescriptor = DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}
		public override DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		/// <summary>
		/// Names the base class knows are answered first. Dest is returned boxed, and unknown names
		/// set found to false and return null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				return result;
			switch (propertyName)
			{
				case "Dest":
					found = true;
					return Dest;
				case "BlueprintValue":
					found = true;
					return BlueprintValue;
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
				case "Dest":
					// The unboxing cast throws when value is null or of another type.
					Dest = (DomainClasses.Autosar.V4xx.DiagnosticRequestEmissionRelatedDtcPermanentStatusClassSubtypesEnum) value;
					return true;
				case "BlueprintValue":
					// The as cast turns a non-string value into null, and a null value leaves
					// BLUEPRINT-VALUE out of the written XML.
					BlueprintValue = value as string;
					return true;
			}
			return false;
		}
		#endregion //Meta Model

		#region IXmlFormat
		/// <summary>
		/// DEST is written even if it was never assigned, in which case the enum default goes out.
		/// BLUEPRINT-VALUE is written only when it has a value.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// The reader sits on a single attribute; attribute names not handled here are left to
			// the base call. A DEST value that fails TryParseEnum leaves Dest unchanged.
			switch (xmlReader.LocalName)
			{
				case "DEST":
					if (Foundation.XmlFormatUtilities.TryParseEnum<V4xx.DiagnosticRequestEmissionRelatedDtcPermanentStatusClassSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var re1, this, "Dest"))
					Dest = re1;
					return;
				case "BLUEPRINT-VALUE":
					BlueprintValue = xmlReader.ReadContentAsString();
					return;
			}
		}
		#endregion //IXmlFormat
	}
}
