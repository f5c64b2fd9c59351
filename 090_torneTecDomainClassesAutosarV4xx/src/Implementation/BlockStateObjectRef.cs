/*
 * Models a typed reference to a block state and a collection of such references. Besides the
 * object held by the base class, a reference keeps a Dest kind and an optional BlueprintValue, and
 * Target returns the held object only while Dest is BLOCK_STATE. Dest and BlueprintValue take part
 * in generic property access and are written to and read from XML attributes, with enum names
 * mapped between underscores and hyphens. The collection sets ParentElement on items it adds or
 * inserts.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class BlockStateObjectRef : AutosarObjectRef, IBlockStateObjectRef
	{
		private static ITypeDescriptor _typeDescriptor;

		public BlockStateObjectRef()
			: base()
		{
		}

		public BlockStateObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}

		private BlockStateSubtypesEnum _dest;
		public BlockStateSubtypesEnum Dest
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

		private string _blueprintValue;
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

		/// <summary>
		/// Gets or sets the absolute <see cref="IBlockState" /> reference.
		/// </summary>
		public IBlockState Target
		{
			get
			{
				// Any other Dest value yields null even if an object is held, so Dest and the held
				// object must agree.
				switch(Dest)
				{
					case BlockStateSubtypesEnum.BLOCK_STATE:
						return TargetAsReferrable as IBlockState;
				default:
						return null;
				}
			}
			set
			{
				// Setting the target always marks Dest as BLOCK_STATE, even when value is null.
				TargetAsReferrable = value;
					Dest = BlockStateSubtypesEnum.BLOCK_STATE;
			}
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return;
			// A reference visits no child objects, so only the reference itself is visited and the
			// visitor's level is left unchanged.
			visitor.Visit(this, role);
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(BlockStateObjectRef));
					_typeDescriptor.XsdName = "BlockStateObjectRef";
					_typeDescriptor.QualifiedName = "BlockStateObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBlockStateObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The Dest and BlueprintValue property descriptors are taken from the
					// interface helpers, so generic property tools see these two properties
					// alongside the ones from the base class.
					_typeDescriptor.PropertyDescriptors.Add(IBlockStateObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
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
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found) return value;
			switch (propertyName)
			{
						case "Dest":
							found = true;
							return this.Dest;
						case "BlueprintValue":
							found = true;
							return this.BlueprintValue;
					}
			found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			switch (propertyName)
			{
						case "Dest":
							// Unboxing cast: a value that is not a BlockStateSubtypesEnum throws
							// InvalidCastException, while BlueprintValue below turns any
							// non-string into null.
							this.Dest = (BlockStateSubtypesEnum)value;
							return true;
						case "BlueprintValue":
							this.BlueprintValue = value as string;
							return true;
					}
			return false;
		}

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			// DEST is always written, and the enum name has its underscores turned into hyphens,
			// so BLOCK_STATE is written as BLOCK-STATE.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (this.BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}

		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Handles the attribute the reader is positioned on; names that neither the base class
			// nor this switch handles are ignored.
			switch (xmlReader.LocalName)
			{
						case "DEST":
							BlockStateSubtypesEnum dest;
							// Hyphens are turned back into underscores before parsing; if
							// TryParseEnum fails, Dest keeps its previous value.
							if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out dest, this, "Dest"))
							{
								this.Dest = dest;
							};
							return;
						case "BLUEPRINT-VALUE":
							this.BlueprintValue = xmlReader.ReadContentAsString();

							return;
			}
		}
	}

	public class BlockStateObjectRefCollection : AutosarObjectCollection<IBlockStateObjectRef>, IBlockStateObjectRefCollection
	{
		public BlockStateObjectRefCollection()
			: base()
		{
		}

		public BlockStateObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public new void Add(IBlockStateObjectRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public IBlockStateObjectRef AddNew()
		{
			// Creates a BlockStateObjectRef directly and adds it through Add, so its ParentElement
			// is set to this collection.
			var item = new BlockStateObjectRef();
			Add(item);
			return item;
		}

		public new void Insert(int index, IBlockStateObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}

}
