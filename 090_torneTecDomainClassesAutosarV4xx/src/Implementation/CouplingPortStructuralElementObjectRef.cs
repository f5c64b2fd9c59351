/*
 * Holds a reference that may point at any of several coupling port structural element kinds,
 * recording the kind in Dest next to an optional blueprint value. Assigning Target checks the
 * runtime type of the value to choose Dest. The typed TargetAs properties all route through
 * Target, so Dest stays in step with what was assigned through them. Reading Target returns the
 * stored object for every recognised Dest value, and the typed getters then filter it by
 * interface. Lookup by property name and XML attribute handling cover Dest and BlueprintValue
 * after the base class has handled its own.
 */
using JetBrains.Annotations;
using System;
using System.Linq;
using System.Xml;


using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class CouplingPortStructuralElementObjectRef : AutosarObjectRef, ICouplingPortStructuralElementObjectRef
	{
		#region Public constructors

		public CouplingPortStructuralElementObjectRef() {}

		public CouplingPortStructuralElementObjectRef([NotNull] IAutosarObjectBase parent) : base(parent) {}

		#endregion

		#region ICouplingPortStructuralElementObjectRef members

		public CouplingPortStructuralElementSubtypesEnum Dest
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

		public ICouplingPortStructuralElement Target
		{
		  get
		  {
		    // Each recognised Dest value yields the same cast of the stored target, so Dest only
		    // decides between returning that cast and returning null. A stored object that is not
		    // a structural element also gives null.
		    if (Dest == CouplingPortStructuralElementSubtypesEnum.COUPLING_PORT_FIFO)
		    {
		      return TargetAsReferrable as ICouplingPortStructuralElement;
		    }
		    if (Dest == CouplingPortStructuralElementSubtypesEnum.COUPLING_PORT_SCHEDULER)
		    {
		      return TargetAsReferrable as ICouplingPortStructuralElement;
		    }
		    if (Dest == CouplingPortStructuralElementSubtypesEnum.COUPLING_PORT_SHAPER)
		    {
		      return TargetAsReferrable as ICouplingPortStructuralElement;
		    }
		    if (Dest == CouplingPortStructuralElementSubtypesEnum.COUPLING_PORT_STRUCTURAL_ELEMENT)
		    {
		      return TargetAsReferrable as ICouplingPortStructuralElement;
		    }
		    return null;
		  }
		  set
		  {
		    // The cast runs before the type checks, so a value that is not an
		    // IAutosarReferrableObject throws here and Dest is left unchanged.
		    TargetAsReferrable = (IAutosarReferrableObject)value;
		    // Interfaces are tested in the order FIFO, scheduler, shaper, and the first match
		    // wins. For example, assigning a shaper sets Dest to COUPLING_PORT_SHAPER, while any
		    // other non-null element falls back to COUPLING_PORT_STRUCTURAL_ELEMENT.
		    if (value is ICouplingPortFifo)
		    {
		      Dest = CouplingPortStructuralElementSubtypesEnum.COUPLING_PORT_FIFO;
		      return;
		    }
		    if (value is ICouplingPortScheduler)
		    {
		      Dest = CouplingPortStructuralElementSubtypesEnum.COUPLING_PORT_SCHEDULER;
		      return;
		    }
		    if (value is ICouplingPortShaper)
		    {
		      Dest = CouplingPortStructuralElementSubtypesEnum.COUPLING_PORT_SHAPER;
		      return;
		    }
		    if (value != null)
		    {
		      Dest = CouplingPortStructuralElementSubtypesEnum.COUPLING_PORT_STRUCTURAL_ELEMENT;
		      return;
		    }
		    // A null value only clears the target and leaves Dest as it was.
		    if (value != null) throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
		  }
		}

		public ICouplingPortFifo TargetAsCouplingPortFifo
		{
		  get
		  {
		    // Returns null when the current target is a scheduler, a shaper or another kind,
		    // because the as-cast filters by interface.
		    return Target as ICouplingPortFifo;
		  }
		  set
		  {
		    // Routing through Target updates Dest. Assigning null clears the target but keeps the
		    // old Dest.
		    Target = value;
		  }
		}

		public ICouplingPortScheduler TargetAsCouplingPortScheduler
		{
		  get
		  {
		    return Target as ICouplingPortScheduler;
		  }
		  set
		  {
		    Target = value;
		  }
		}

		public ICouplingPortShaper TargetAsCouplingPortShaper
		{
		  get
		  {
		    return Target as ICouplingPortShaper;
		  }
		  set
		  {
		    Target = value;
		  }
		}

		#endregion

		#region Overrides

		public override void AcceptVisitor([NotNull] IVisitor visitor, string role = null)
		{
			// Deleted references are not reported to the visitor.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		#endregion

		#region Private fields

		private CouplingPortStructuralElementSubtypesEnum _dest;
		private string _blueprintValue;

		#endregion

		#region Type descriptor

		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once and cached. The description lists the valid target kinds, and Dest
				// and BlueprintValue are its only own properties.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(CouplingPortStructuralElementObjectRef));
					_typeDescriptor.XsdName = "CouplingPortStructuralElementObjectRef";
					_typeDescriptor.QualifiedName = "CouplingPortStructuralElementObjectRef";
					_typeDescriptor.Description = "Object reference class. Valid target types are:     CouplingPortFifo     CouplingPortScheduler     CouplingPortShaper";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortStructuralElementObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ICouplingPortStructuralElementObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
				// This is an unboxing cast, so anything other than a boxed
				// CouplingPortStructuralElementSubtypesEnum throws instead of making the method
				// return false.
				Dest = (CouplingPortStructuralElementSubtypesEnum)value;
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
			// DEST is written on every call, even when Dest still holds its default value. For
			// example, COUPLING_PORT_FIFO is written as COUPLING-PORT-FIFO.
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
				CouplingPortStructuralElementSubtypesEnum dest;
				// Hyphens are turned back into underscores before parsing, and a value that does
				// not parse leaves Dest unchanged.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
				{
					Dest = dest;
				}
				return;
			}
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				// The attribute text is stored as read, with no check applied.
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		} // ReadAttributesFromXml

		#endregion

	} // class CouplingPortStructuralElementObjectRef
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
