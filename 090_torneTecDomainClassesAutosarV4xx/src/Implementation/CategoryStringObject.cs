
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#if WINDOWS
using System.Windows.Forms;
using System.Windows.Interop;
using torneTec.DomainClasses.Utils;
using RuleTreeViewWindow;
#endif
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The implementation class for the <see cref="ICategoryStringObject"/> interface.
	/// </summary>
	public class CategoryStringObject : AutosarObject, ICategoryStringObject
	{
		#region Fields

		/// <summary>
		/// The field for member attribute _value.
		/// </summary>
		private string _value;

		#endregion //Fields

		#region Constructors

		/// <summary> 
		/// Constructor without arguments. This constructor may not be available 
		/// for all classes and therefore is conditionally compiled by 
		/// code generator rules.
		/// </summary> 
		public CategoryStringObject () : base()
		{
		}

		/// <summary>
		/// Constructor for initialized composite properties. This constructor 
		/// expects the parent object that owns this object in the tree.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public CategoryStringObject (IAutosarObjectBase parent) : base (parent)
		{
		}
		#endregion //Constructors

		#region ICategoryStringObject Members

		#region Attributes
		/// <summary>
		/// Gets or sets the value for <i>value</i> property of type <see cref="String"/>.
		/// <br />
		/// <br />This meta-attribute represents the attribute that stores the pure value.
		/// </summary>
		public string Value
		{
		    get 
		    { 
		        return _value;
		    }
		
		    set
		    { 
				string valueTmp = value;
				if (!DomainClassHelpers.CheckCategoryStringFacets(valueTmp))
		        {FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Value", valueTmp, null));}
				
				_value = valueTmp;
		    }
		}
		#endregion //Attributes
		#endregion //ICategoryStringObject Members


		#region IAutosarObjectBase Members

		/// <summary>
		/// Accepts visitors for the Visitor Pattern.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role of this object which is navigated by the visitor.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return;
			visitor.Visit (this, role);
		}

		#endregion //IAutosarObjectBase Members

		#region Meta-Model

		/// <summary>
		/// Describes CategoryStringObject by a TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CategoryStringObject));
					_typeDescriptor.XsdName = "CategoryStringObject";
					_typeDescriptor.QualifiedName = "CategoryString";
					_typeDescriptor.Description = "This class wraps a value of simple type CategoryString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICategoryStringObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					//Properties:
					_typeDescriptor.PropertyDescriptors.Add(ICategoryStringObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue (string propertyName, ref bool found)
		{
		    object value = base.GetPropertyValue (propertyName, ref found);
		    if (found) 
		        return value;
		
			switch (propertyName)
			{
				case "Value":
					found = true;
					return Value;
				default:
					found = false;
					break;
			}
			return null;
		}

		public override bool SetPropertyValue (string propertyName, object value)
		{
		    if (base.SetPropertyValue (propertyName, value))
		        return true;
		
			switch (propertyName)
			{
				case "Value":
					Value = value as string;
					return true;
					default:
						break;
			}
			return false;
		}

		public override void WriteElementsAsXml (XmlWriter xmlWriter)
		{
		    base.WriteElementsAsXml (xmlWriter);
		    xmlWriter.WriteString(Value);
		}

		public override void ReadElementsFromXml (XmlReader xmlReader)
		{
		    base.ReadElementsFromXml (xmlReader);
		    if (xmlReader.NodeType == System.Xml.XmlNodeType.Text && !xmlReader.IsEmptyElement)
		    {
		        Value = xmlReader.ReadContentAsString();
		    }
		}
		#endregion //Meta-Model
	}

}
