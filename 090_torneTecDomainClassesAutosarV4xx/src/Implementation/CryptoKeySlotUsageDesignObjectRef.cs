/*
 * Points to a crypto key slot usage design and records the expected destination type (Dest) along
 * with an optional blueprint value, on top of what the base reference stores. The typed Target
 * depends on Dest: writing Target sets Dest, and reading Target yields an object only while Dest
 * names the usage design type. Dest and BlueprintValue travel as XML attributes, with the enum's
 * underscores written as hyphens and mapped back on reading. A companion collection holds such
 * references and parents each one it receives.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
// ReSharper disable FunctionComplexityOverflow
// ReSharper disable InconsistentNaming

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class CryptoKeySlotUsageDesignObjectRef : AutosarObjectRef, ICryptoKeySlotUsageDesignObjectRef
	{
#region Member variables
		/// <summary>
		/// Holds the enum's default value until it is set, assigned through Target, or read from
		/// the DEST attribute.
		/// </summary>
		CryptoKeySlotUsageDesignSubtypesEnum _dest;
		string _blueprintValue;
		static ITypeDescriptor _typeDescriptor;
#endregion
#region Constructors
		public CryptoKeySlotUsageDesignObjectRef()
		{
		}
		public CryptoKeySlotUsageDesignObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}
#endregion

#region Dest
		/// <summary>
		/// Gets or sets the destination type of a CryptoKeySlotUsageDesignObjectRef reference instance.
		/// </summary>
		public CryptoKeySlotUsageDesignSubtypesEnum Dest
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
#endregion // Dest
#region BlueprintValue
		/// <summary>
		/// Gets or sets the XML value BLUEPRINT-VALUE of the reference to a CryptoKeySlotUsageDesignObjectRef.
		/// </summary>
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
#endregion // BlueprintValue
#region Target:CryptoKeySlotUsageDesign
		/// <summary>
		/// Gets or sets the target object of the CryptoKeySlotUsageDesignObjectRef reference instance.
		/// </summary>
		public ICryptoKeySlotUsageDesign Target
		{
			// Returns null whenever Dest is not CRYPTO_KEY_SLOT_USAGE_DESIGN, even when the base
			// reference holds a target. Setting Target always forces Dest to that value, including
			// when null is assigned.
			get
			{
				if (Dest == CryptoKeySlotUsageDesignSubtypesEnum.CRYPTO_KEY_SLOT_USAGE_DESIGN)
				{
					return TargetAsReferrable as ICryptoKeySlotUsageDesign;
				}
				return null;
			}
			set
			{
				TargetAsReferrable = value;
				Dest = CryptoKeySlotUsageDesignSubtypesEnum.CRYPTO_KEY_SLOT_USAGE_DESIGN;
			}
		}
#endregion // TargetCryptoKeySlotUsageDesign

		/// <summary>
		/// This is a leaf in the traversal, so it is visited without changing CurrentLevel.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
		}

#region Type Decsriptor and PropertyDescriptors
		/// <summary>
		/// Built once and shared. It registers the Dest and BlueprintValue descriptors so that
		/// generic tools reach them through GetPropertyValue and SetPropertyValue.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(CryptoKeySlotUsageDesignObjectRef));
					_typeDescriptor.XsdName = "CryptoKeySlotUsageDesignObjectRef";
					_typeDescriptor.QualifiedName = "CryptoKeySlotUsageDesignObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoKeySlotUsageDesignObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotUsageDesignObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
			if (found)
			{
				return result;
			}

			switch (propertyName)
			{
				case  "Dest":
					found = true;
					return Dest;
				case  "BlueprintValue":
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

			switch (propertyName)
			{
				case  "Dest":
					// This is an unboxing cast, so a null value or a value of another type throws
					// instead of being ignored.
					Dest = (CryptoKeySlotUsageDesignSubtypesEnum)value;
					return true;
				case  "BlueprintValue":
					// A value that is not a string becomes null, which removes the attribute on
					// the next write.
					BlueprintValue = value as string;
					return true;
			}
			return false;
		}
#endregion // Type Decsriptor and PropertyDescriptors

		#region Serialization/Deserialization
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is written even when Dest was never set. For example,
			// CRYPTO_KEY_SLOT_USAGE_DESIGN is written as "CRYPTO-KEY-SLOT-USAGE-DESIGN".
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// Only a null value is skipped; an empty string still produces an empty attribute.
			if(this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue.ToString());
				xmlWriter.WriteEndAttribute();
			}
		}

		/// <summary>
		/// Handles the single attribute the reader is positioned on, picked by its local name.
		/// Names it does not handle are left to the base class alone.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				CryptoKeySlotUsageDesignSubtypesEnum val;
				// Hyphens are turned back into underscores before parsing. When parsing fails,
				// Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out val, this, "Dest"))
					Dest = val;
			}
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				BlueprintValue = xmlReader.ReadContentAsString();
			}
		}
		#endregion // Serialization/Deserialization

	}

	/// <summary>
	/// Holds reference objects in order. Add and Insert parent each item to this collection after
	/// storing it.
	/// </summary>
	public class CryptoKeySlotUsageDesignObjectRefCollection : AutosarObjectCollection<ICryptoKeySlotUsageDesignObjectRef>, ICryptoKeySlotUsageDesignObjectRefCollection
	{
	#region Constructors

		public CryptoKeySlotUsageDesignObjectRefCollection() : base()
		{
		}

		public CryptoKeySlotUsageDesignObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

	#endregion // Constructors

	#region Methods

		public void Add(ICryptoKeySlotUsageDesignObjectRef  item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new CryptoKeySlotUsageDesignObjectRef to this CryptoKeySlotUsageDesignObjectRef collection.
		/// </summary>
		public ICryptoKeySlotUsageDesignObjectRef AddNew()
		{
			// Uses the parameterless constructor, so the reference starts with no parent until Add
			// sets this collection as its parent.
			ICryptoKeySlotUsageDesignObjectRef newItem = new CryptoKeySlotUsageDesignObjectRef();
			Add(newItem);
			return newItem;
		}

		public void Insert(int index, ICryptoKeySlotUsageDesignObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

	#endregion Methods

	#region ISortableCollection implementations
		/// <summary>
		/// Passes straight through to the base list's sort.
		/// </summary>
		void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
		{
			base.Sort();
		}
	#endregion
	}
}
