/*
 * Holds a reference whose destination kind is stored in an enum next to an optional blueprint
 * value, and exposes the referenced object as a coupling port scheduler. The Target getter and
 * setter go through the inherited TargetAsReferrable, and Dest acts as a gate: the getter returns
 * the target only when Dest names the scheduler kind. Lookup by property name and XML attribute
 * reading and writing cover the same two values, Dest and BlueprintValue, after first calling the
 * base class.
 */
using JetBrains.Annotations;
using System;
using System.Linq;
using System.Xml;


using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class CouplingPortSchedulerObjectRef : AutosarObjectRef, ICouplingPortSchedulerObjectRef
	{
		#region Public constructors

		public CouplingPortSchedulerObjectRef() {}

		public CouplingPortSchedulerObjectRef([NotNull] IAutosarObjectBase parent) : base(parent) {}

		#endregion

		#region ICouplingPortSchedulerObjectRef members

		public CouplingPortSchedulerSubtypesEnum Dest
		{
		  get { return _dest; }
		  set
		  {
		    _dest = value;
		  }
		}

		public string BlueprintValue
		{
		  get { return _blueprintValue; }
		  set
		  {
		    _blueprintValue = value;
		  }
		}

		public ICouplingPortScheduler Target
		{
		  get
		  {
		    // Any Dest other than the scheduler kind yields null even when a target is stored.
		    // When Dest matches but the stored object is not a scheduler, the as-cast also yields
		    // null.
		    if (Dest == CouplingPortSchedulerSubtypesEnum.COUPLING_PORT_SCHEDULER)
		    {
		      return TargetAsReferrable as ICouplingPortScheduler;
		    }
		    return null;
		  }
		  set
		  {
		    // The reference-type cast lets null through, so assigning null clears the target but
		    // still sets Dest to the scheduler kind. A value that is not an
		    // IAutosarReferrableObject throws InvalidCastException before anything changes.
		    TargetAsReferrable = (IAutosarReferrableObject)value;
		    Dest = CouplingPortSchedulerSubtypesEnum.COUPLING_PORT_SCHEDULER;
		  }
		}

		#endregion

		#region Overrides

		public override void AcceptVisitor([NotNull] IVisitor visitor, string role = null)
		{
			// Deleted references are not reported to the visitor at all.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		#endregion

		#region Private fields

		private CouplingPortSchedulerSubtypesEnum _dest;
		private string _blueprintValue;

		#endregion

		#region Type descriptor

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in the static field, so all instances share one
				// descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(CouplingPortSchedulerObjectRef));
					_typeDescriptor.XsdName = "CouplingPortSchedulerObjectRef";
					_typeDescriptor.QualifiedName = "CouplingPortSchedulerObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortSchedulerObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ICouplingPortSchedulerObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
			// Base properties are looked up first, so a base property with the same name wins over
			// the ones handled here.
			object result = base.GetPropertyValue(propertyName, ref found);
		
			if (found) return result;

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
			if (base.SetPropertyValue(propertyName, value)) return true;

			if (propertyName == "Dest")
			{
				// This is an unboxing cast, so any value that is not a boxed
				// CouplingPortSchedulerSubtypesEnum, null included, throws instead of making the
				// method return false.
				Dest = (CouplingPortSchedulerSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				BlueprintValue = value as String;
				return true;
			}

			return false;
		}

		#endregion

		#region XML description

		/// <summary>
		/// Writes all attributes of the current object to an XML file.
		/// </summary>
		/// <param name="xmlWriter">The writer that will be used to generate the XML file.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			// save the attributes of the base class
			base.WriteAttributesAsXml(xmlWriter);
			// DEST
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names are written with underscores turned into hyphens, so
			// COUPLING_PORT_SCHEDULER becomes COUPLING-PORT-SCHEDULER. ReadAttributesFromXml
			// reverses this mapping.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// BLUEPRINT-VALUE
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		} // WriteAttributesAsXml()

		/// <summary>
		/// Reads all attributes of the current object from the given XML reader.
		/// </summary>
		/// <param name="xmlReader">The reader that will be used to read the XML file.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				CouplingPortSchedulerSubtypesEnum dest;
				// If the text does not parse as an enum member, Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
				{
					Dest = dest;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		} // ReadAttributesFromXml

		#endregion

	} // class CouplingPortSchedulerObjectRef
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
