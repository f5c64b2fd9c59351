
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
	/// The implementation class for the <see cref="ICanXlPropsObjectRef"/> interface.
	/// </summary>
	public class CanXlPropsObjectRef : AutosarObjectRef, ICanXlPropsObjectRef
	{
		#region Fields

		/// <summary>
		/// The field for member attribute _dest.
		/// </summary>
		private CanXlPropsSubtypesEnum _dest;

		/// <summary>
		/// The field for member attribute _blueprintValue.
		/// </summary>
		private string _blueprintValue;


		#endregion //Fields

		#region Constructors

		/// <summary> 
		/// Constructor without arguments. This constructor may not be available 
		/// for all classes and therefore is conditionally compiled by 
		/// code generator rules.
		/// </summary> 
		public CanXlPropsObjectRef () : base()
		{
		}

		public CanXlPropsObjectRef (IAutosarObjectBase parent) : base (parent)
		{
		}
		#endregion //Constructors

		#region IAutosarObjectRef Members

		#region Attributes
		/// <summary>
		/// Gets or sets the value for attribute dest.
		/// </summary>
		public CanXlPropsSubtypesEnum Dest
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
		
		/// <summary>
		/// Gets or sets the value for attribute blueprintValue.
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
		#endregion //Attributes

		#endregion // IAutosarObjectRef Members

		#region IRef Members

		#region Attributes
		#endregion //Attributes

		#region Associations
		/// <summary>
		/// Gets or sets the target element as ICanXlProps.
		/// </summary>
		public ICanXlProps Target
		{
			get
			{
				switch (Dest)
				{
		case CanXlPropsSubtypesEnum.CAN_XL_PROPS:
					return TargetAsReferrable as ICanXlProps;
				default:
					return null;
				}
			}
			set
			{
				TargetAsReferrable = value;
				Dest = CanXlPropsSubtypesEnum.CAN_XL_PROPS;
			}
		}
		#endregion // Associations
		#endregion //IRef Members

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
		/// Describes CanXlPropsObjectRef by a TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(CanXlPropsObjectRef));
					_typeDescriptor.XsdName = "CanXlPropsObjectRef";
					_typeDescriptor.QualifiedName = "CanXlPropsObjectRef";
					_typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICanXlPropsObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					//Properties:
					_typeDescriptor.PropertyDescriptors.Add(ICanXlPropsObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					_typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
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
				case "Dest":
					found = true;
					return Dest;
				case "BlueprintValue":
					found = true;
					return BlueprintValue;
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
				case "Dest":
					Dest = (CanXlPropsSubtypesEnum)value;
					return true;
				case "BlueprintValue":
					BlueprintValue = value as string;
					return true;
					default:
						break;
			}
			return false;
		}

		public override void WriteAttributesAsXml (XmlWriter xmlWriter)
		{
		    base.WriteAttributesAsXml (xmlWriter);
		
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

		public override void ReadAttributesFromXml (XmlReader xmlReader)
		{
		    base.ReadAttributesFromXml (xmlReader);
		
		    switch (xmlReader.LocalName)
			{
			case "DEST":
				CanXlPropsSubtypesEnum destValue;
				if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destValue, this, "Dest"))
				{
				   Dest = destValue;
				}
				break;
			case "BLUEPRINT-VALUE":
				BlueprintValue = xmlReader.ReadContentAsString();
				break;
			}
		}
		#endregion //Meta-Model
	}

	/// <summary>
	/// A collection class containing objects of <see cref="ICanXlPropsObjectRef" />.
	/// </summary>
	public class CanXlPropsObjectRefCollection : AutosarObjectCollection<ICanXlPropsObjectRef>, ICanXlPropsObjectRefCollection
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CanXlPropsObjectRefCollection" /> class.
		/// </summary>
		public CanXlPropsObjectRefCollection() : base ()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CanXlPropsObjectRefCollection" /> class.
		/// </summary>
		/// <param name="parent">The parent object of this collection.</param>
		public CanXlPropsObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion // Constructors
				
		#region Methods

		/// <summary>
		/// Adds the specified value to the end of this collection.
		/// </summary>
		/// <param name="item">The new item to be added to this collection.</param>
		public void Add(ICanXlPropsObjectRef item)
		{
			base.Add (item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new object of type <see cref="ICanXlPropsObjectRef" /> to the end of this collection and returns it.
		/// </summary>
		/// <returns>The created <see cref="ICanXlPropsObjectRef" />.</returns>
		public ICanXlPropsObjectRef AddNew()
		{
			ICanXlPropsObjectRef newElement = new CanXlPropsObjectRef();
			Add(newElement);
			return newElement;
		}

		/// <summary>
		/// Inserts the specified item at the specified index.
		/// </summary>
		/// <param name="index">The index where the item is to be inserted.</param>
		/// <param name="item">The item to be inserted.</param>
		public void Insert(int index, ICanXlPropsObjectRef item)
		{
			base.Insert (index, item);
			item.ParentElement = this;
		}

		void ISortableCollection.Sort()
		{
			base.Sort();
		}

		#endregion // Methods
	}


}
