/*
 * Models a reference to a Dlt context that records its target subtype in Dest and may carry a
 * BLUEPRINT-VALUE string, and moves both values through XML attributes and name-based property
 * access. The Target setter stores the object through the base class's TargetAsReferrable and sets
 * Dest, and the getter returns that object only while Dest is still DLT_CONTEXT. Both property
 * access methods ask the base class first and only then match "Dest" or "BlueprintValue". A lazily
 * built static type descriptor, shared by all instances, describes the type, its base, the
 * interfaces it realizes and both properties.
 */
using System;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Datatype: DltContextObjectRef


    /// <summary>
	/// This class describes the potential targets of a Dlt context object reference (targets may only refer to an object from the group). 

    /// </summary>
	public class DltContextObjectRef : AutosarObjectRef, IDltContextObjectRef
	{
		#region Attributes

		/// <summary>
		/// Starts as DLT_CONTEXT, the only subtype for which the Target getter returns an object.
		/// </summary>
		private DltContextSubtypesEnum _dest = DltContextSubtypesEnum.DLT_CONTEXT;
		private string _blueprintValue;

		/// <summary>
		/// Built on the first read of TypeDescriptor and reused from then on.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region Constructors

		public DltContextObjectRef()
		{
		}

		public DltContextObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region IDltContextObjectRef Members (attributes, collections)

		/// <summary>
		/// Gets and sets the value of the DEST XML attribute.
		/// </summary>
		public DltContextSubtypesEnum Dest
		{
			get => _dest;
			set => _dest = value;
		}
		
		/// <summary>
		/// Gets and sets the value of the BLUEPRINT-VALUE XML attribute.
		/// </summary>
		public string BlueprintValue
		{
			get => _blueprintValue;
			set => _blueprintValue = value;
		}
		
		/// <summary>
        /// Gets and sets the target of this Dlt context object reference. 
		/// </summary>
		public IDltContext Target
		{
			get
			{
				// If Dest has been changed to another subtype, the getter returns null even when a
				// referrable is stored, and the cast also yields null when the stored object is
				// not an IDltContext.
				if (Dest == DltContextSubtypesEnum.DLT_CONTEXT)
				{
					return TargetAsReferrable as IDltContext;
				}
				else
				{
				 return null;
				}
			}
			set
			{
				TargetAsReferrable = value;
				// Setting Dest here lets the getter hand back the object just assigned.
				Dest = DltContextSubtypesEnum.DLT_CONTEXT;
			}
		}
        #endregion

		#region IAutosarObject Members

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted reference is skipped, so the visitor never receives it.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

        #endregion

        #region M2 stuff

        public static new ITypeDescriptor TypeDescriptor
		{
		 get
		 {
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DltContextObjectRef));
					_typeDescriptor.XsdName = "DltContextObjectRef";
					_typeDescriptor.QualifiedName = "DltContextObjectRef";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDltContextObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// The property descriptors are taken from the interface helpers' descriptors
					// rather than created here: Dest comes from IDltContextObjectRefHelper and
					// BlueprintValue from IRefHelper.
					_typeDescriptor.PropertyDescriptors.Add(IDltContextObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region Property Access

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so a name it recognizes never reaches the checks
			// below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "Dest")
			{
				found = true;
				return Dest;
			}
			else if (propertyName == "BlueprintValue")
			{
				found = true;
				return BlueprintValue;
			}
			else
			{
				// For an unknown name, found is false and the result is null.
				found = false;
				return null;
			}
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			else if (propertyName == "Dest")
			{
				// The value is unboxed directly, so a value of another type makes the cast throw.
				Dest = (DltContextSubtypesEnum)value;
				return true;
			}
			else if (propertyName == "BlueprintValue")
			{
				// A value that is not a string becomes null, and WriteAttributesAsXml then leaves
				// out BLUEPRINT-VALUE.
				BlueprintValue = value as string;
				return true;
			}
			return false;
		}

		#endregion

		#region IXmlFormat Members

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written, with underscores turned into hyphens, so DLT_CONTEXT is
			// written as "DLT-CONTEXT".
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
			// The reader is expected to be on a single attribute, and only DEST and
			// BLUEPRINT-VALUE are handled here.
			if (xmlReader.LocalName == "DEST" )
			{
				DltContextSubtypesEnum dest;
				// Hyphens are turned back into underscores, so "DLT-CONTEXT" is parsed as
				// DLT_CONTEXT; if parsing fails, Dest keeps its earlier value.
				if (XmlFormatUtilities.TryParseEnum<DltContextSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
				{
					Dest = dest;
				}
				return;
			}
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE" )
			{
				BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
		}

        #endregion

    }
	#endregion
 
};
