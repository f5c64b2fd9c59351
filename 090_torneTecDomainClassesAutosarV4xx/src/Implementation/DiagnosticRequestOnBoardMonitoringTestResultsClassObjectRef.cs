/*
 * Typed reference to a DiagnosticRequestOnBoardMonitoringTestResultsClass. The target object is
 * kept by the base AutosarObjectRef in TargetAsReferrable, and this class adds a DEST subtype tag
 * and an optional blueprint value. The Target setter stores both the target and the tag. The
 * Target getter returns the target only while the tag holds the one subtype this class knows. Both
 * extra values also travel by name through GetPropertyValue and SetPropertyValue, and they are
 * written and read as the XML attributes DEST and BLUEPRINT-VALUE.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef : AutosarObjectRef, IDiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef
	{
		/// <summary>
		/// Starts at the enum's default value until it is set directly, by Target or from the DEST
		/// attribute.
		/// </summary>
		private DiagnosticRequestOnBoardMonitoringTestResultsClassSubtypesEnum _dest;
		/// <summary>
		/// Null means no BLUEPRINT-VALUE attribute is written.
		/// </summary>
		private string _blueprintValue;
		private static ITypeDescriptor _typeDescriptor;

		public DiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef()
			: base()
		{
		}


		public DiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}



		#region IDiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef Members

		public DiagnosticRequestOnBoardMonitoringTestResultsClassSubtypesEnum Dest
		{
			get
			{
				return this._dest;
			}
			set
			{
				this._dest = value;
			}
		}
		public string BlueprintValue
		{
			get
			{
				return this._blueprintValue;
			}
			set
			{
				this._blueprintValue = value;
			}
		}
		public IDiagnosticRequestOnBoardMonitoringTestResultsClass Target
		{
			get
			{
				// A Dest value other than this subtype yields null, and so does a stored
				// referrable that does not implement the interface.
				if (Dest == DiagnosticRequestOnBoardMonitoringTestResultsClassSubtypesEnum.DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS)
				{
					return TargetAsReferrable as IDiagnosticRequestOnBoardMonitoringTestResultsClass;
				}
				return null;
			}
			set
			{
				TargetAsReferrable = value;
				// Dest is set after the target, so a Target assignment always leaves the reference
				// tagged with the matching subtype.
				Dest = DiagnosticRequestOnBoardMonitoringTestResultsClassSubtypesEnum.DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS;
			}
		}

		#endregion

		/// <summary>
		/// A reference is a leaf: it is visited itself but has no children, so CurrentLevel is not
		/// changed.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
		}


		#region IAutosarObject Members

		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef));
					_typeDescriptor.XsdName = "DiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestOnBoardMonitoringTestResultsClassObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// These two descriptors cover the same names that GetPropertyValue and
					// SetPropertyValue handle.
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestOnBoardMonitoringTestResultsClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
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
			object ret = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return ret;
			}
			if (propertyName == "Dest")
			{
				found = true;
				return Dest;
			}
			if (propertyName == "BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Dest")
			{
				// Unboxing cast: null or an unrelated type throws instead of returning false.
				Dest = (DiagnosticRequestOnBoardMonitoringTestResultsClassSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// The as-cast turns any non-string value into null, which clears the blueprint
				// value.
				BlueprintValue = value as System.String;
				return true;
			}

			return false;
		}

		#endregion

		#region IXmlFormat Members

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is written unconditionally, even when Dest still holds the default value.
			xmlWriter.WriteStartAttribute("DEST");
			string str;
			// Example: DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTS_CLASS becomes
			// DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS.
			str = Dest.ToString().Replace('_', '-');
			xmlWriter.WriteString(str);
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}


		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Handles only the attribute the reader is positioned on; hyphens are mapped back to
			// underscores, and an unparseable value leaves Dest unchanged.
			if (xmlReader.LocalName == "DEST")
			{
				DiagnosticRequestOnBoardMonitoringTestResultsClassSubtypesEnum ev;
				if (XmlFormatUtilities.TryParseEnum<DiagnosticRequestOnBoardMonitoringTestResultsClassSubtypesEnum>(xmlReader.ReadContentAsString().Replace('-', '_'), out ev, this, "Dest"))
				{
					Dest = ev;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				// The attribute text is kept as is, with no conversion.
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}

		#endregion

	}
}
