/*
 * Wraps a symbol string value with an optional name pattern and adds the pattern to comparison,
 * reflective property access and XML attribute handling on top of the base string object.
 * Comparison orders by the string value, then by the pattern, then by the base comparison, and it
 * also accepts a plain string argument. The pattern travels as the NAME-PATTERN attribute and is
 * written only when it is non-null. The visitor sees this object alone, with no children.
 */
using System;
using System.Xml;
using torneTec.DomainClasses;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// This meta-class has the ability to contain a string plus an additional namePattern. Please note that this meta-class has only been introduced to fix an issue with the backwards compatibility between R4.0.3 and R4.1.1 in the context of McDataInstance
	public class SymbolString: SymbolStringSimpleObject, ISymbolString
	{
		#region members
		private string _namePattern;
		#endregion

		#region constructors

		/// <summary>
		/// Against a plain string, the comparison is by Value using the configured comparison mode;
		/// for example, Value "A" against "B" gives a negative result. If Value is null or
		/// whitespace, or obj is another type, the base comparison decides.
		/// </summary>
		public override int CompareTo(object obj)
		{
			ISymbolString item = obj as ISymbolString;
			if (item == null)
			{
				if (obj == null)
				{
					// Everything is greater than null.
					return 1;
				}
				string s = obj as string;
				if (s != null && !string.IsNullOrWhiteSpace(this.Value))
				{
					return string.Compare(this.Value, s, FoundationMain.StringComparisonMode);
				}
				else
				{
					return base.CompareTo(obj);
				}
			}

			// When this Value is null, the value step is skipped and the pattern decides.
			// string.Compare ranks a null item.Value below any non-null string.
			if (this.Value != null)
			{
				int valueCompareValue = string.Compare(this.Value, item.Value, FoundationMain.StringComparisonMode);

				if (valueCompareValue != 0)
				{
					return valueCompareValue;
				}
			}

			// A null or whitespace pattern on this side skips the pattern step, so objects that
			// differ only in the other side's pattern fall through to the base comparison.
			if (!string.IsNullOrWhiteSpace(this.NamePattern))
			{
				int _namePatternValue = string.Compare(this.NamePattern, item.NamePattern, FoundationMain.StringComparisonMode);

				if (_namePatternValue != 0)
				{
					return _namePatternValue;
				}
			}

			return base.CompareTo(obj);
		}

		// Creates a new instance of SymbolString.
		public SymbolString()
			: base()
		{
		}
		public SymbolString(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		

		#region properties / relations
		// Pattern where the
		// %s is replaced by the symbolValue.
		// The NamePattern is used if no ShortName was given.
		public string NamePattern
		{
			get
			{
				return this._namePattern;
			}
			// Stored as given, without checks.
			set
			{
				_namePattern = value;
			}
		}

		#endregion

		#region methods

		/// <summary>
		/// Visits only this object and leaves the visitor's CurrentLevel unchanged.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
		}
		#endregion

		#region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Cached after the first build. It is marked primitive, takes the simple object's
		/// descriptor as its base and adds only the NamePattern property.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SymbolString));
					_typeDescriptor.XsdName = "SYMBOL-STRING";
					_typeDescriptor.QualifiedName = "SymbolString";
					_typeDescriptor.Description = "This meta-class has the ability to contain a string plus an additional namePattern. Please note that this meta-class has only been introduced to fix an issue with the backwards compatibility between R4.0.3 and R4.1.1 in the context of McDataInstance";

					_typeDescriptor.IsPrimitive = true;

					_typeDescriptor.BaseTypeDescriptor = SymbolStringSimpleObject.TypeDescriptor;

					_typeDescriptor.LifeCycleStatus = "valid";


					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISymbolStringHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISymbolStringSimpleObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(ISymbolStringHelper.TypeDescriptor.PropertyDescriptors["NamePattern"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return SymbolString.TypeDescriptor;
		}

		/// <summary>
		/// Base properties are resolved first, and only NamePattern is added here.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			switch (propertyName)
			{
				case "NamePattern":
					found = true;
					return this.NamePattern;
				default:
					break;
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
				case "NamePattern":
					// Any non-string value is stored as null through the as-cast.
					this.NamePattern = value as string;
					return true;
				default:
					break;
			}
			return false;
		}
		#endregion

		#region xml-methods

		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// A null pattern writes no attribute, while an empty string writes an empty one.
			if (this.NamePattern != null)
			{
				xmlWriter.WriteStartAttribute("NAME-PATTERN");
				xmlWriter.WriteString(this.NamePattern);
				xmlWriter.WriteEndAttribute();
			}

		}

		/// <summary>
		/// After the base has handled the current attribute, a NAME-PATTERN attribute's text
		/// becomes the pattern. Other attribute names are left untouched here.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			if (xmlReader.LocalName == "NAME-PATTERN")
			{
				this.NamePattern = xmlReader.ReadContentAsString();
				return;
			}
		}
		#endregion

	}
}
