/*
 * Holds a reference to a feature model by target path, which it inherits from AutosarObjectRef,
 * and adds two settings: a DEST kind, which defaults to FM_FEATURE_MODEL, and an optional
 * blueprint value. Both settings are written and read as XML attributes. An enum name maps to the
 * XML text by swapping underscores for hyphens, so FM_FEATURE_MODEL becomes "FM-FEATURE-MODEL",
 * and reading reverses the swap. The typed Target is resolved only when DEST names a feature
 * model.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class FmFeatureModelObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IRef, IFmFeatureModelObjectRef, IAutosarObjectRef
	{
		/// <summary>
		/// This default means a new reference, including one made by AddNew in the collection,
		/// already targets a feature model.
		/// </summary>
		private FmFeatureModelSubtypesEnum _dest = FmFeatureModelSubtypesEnum.FM_FEATURE_MODEL;
		/// <summary>
		/// A null value means the BLUEPRINT-VALUE attribute is left out when writing.
		/// </summary>
		private string _blueprintValue = null;
		private static ITypeDescriptor _typeDescriptor;
		public FmFeatureModelObjectRef() 
		{
		}
		public FmFeatureModelObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}
		public FmFeatureModelSubtypesEnum Dest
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
		public IFmFeatureModel Target
		{
			get
			{
				if (this.Dest == FmFeatureModelSubtypesEnum.FM_FEATURE_MODEL) 
				{
					// The as-cast returns null when the resolved object is not an IFmFeatureModel.
					return (this.TargetAsReferrable as IFmFeatureModel);
				}
				else 
				{
					return null;
				}
			}
			set
			{
				this.TargetAsReferrable = (IAutosarReferrableObject) value;
				// Setting a target also sets Dest back to the feature-model kind, so Target can
				// read it back.
				this.Dest = FmFeatureModelSubtypesEnum.FM_FEATURE_MODEL;
			}
		}
		/// <summary>
		/// A reference has no child objects, so only the reference itself is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) 
			{
				return;
			}
			visitor.Visit<FmFeatureModelObjectRef>(this, role);
		}
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null) 
				{
					_typeDescriptor = (ITypeDescriptor) new TypeDescriptor(typeof(FmFeatureModelObjectRef));
					_typeDescriptor.XsdName = "FmFeatureModelObjectRef";
					_typeDescriptor.QualifiedName = "FmFeatureModelObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFmFeatureModelObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IFmFeatureModelObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
				}
				return _typeDescriptor;
			}		}
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "Dest")
			{
				found = true;
				return this.Dest;
			}
			else if (propertyName == "BlueprintValue")
			{
				found = true;
				return this.BlueprintValue;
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
				// The value must be a boxed FmFeatureModelSubtypesEnum; this direct cast throws
				// for any other value.
				this.Dest = (FmFeatureModelSubtypesEnum) value;
				return true;
			}
			else if (propertyName == "BlueprintValue")
			{
				// A non-string value becomes null, which removes the attribute on the next write.
				this.BlueprintValue = value as string;
				return true;
			}
			return false;
		}
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// DEST is always written, even when it keeps its default value.
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			if (BlueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}
		}
		/// <summary>
		/// Handles only the attribute the reader is positioned on; other attribute names are left
		/// to the base.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST")
			{
				FmFeatureModelSubtypesEnum destValue;
				// If parsing fails, Dest keeps its current value; the failure is passed to the
				// helper together with this object and the "Dest" name.
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
				{
					this.Dest = destValue;
				}
			}
			else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
			}
		}
	}
}
