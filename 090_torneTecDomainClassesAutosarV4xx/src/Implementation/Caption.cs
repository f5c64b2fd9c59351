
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
	/// The implementation class for the <see cref="ICaption"/> interface.
	/// </summary>
	public class Caption : AutosarReferrableObject, ICaption
	{
		#region Fields

		/// <summary>
		/// The field for member attribute _longName.
		/// </summary>
		private IMultilanguageLongName _longName;

		/// <summary>
		/// The field for member attribute _desc.
		/// </summary>
		private IMultiLanguageOverviewParagraph _desc;

		#endregion //Fields

		#region Constructors

		/// <summary> 
		/// Constructor without arguments. This constructor may not be available 
		/// for all classes and therefore is conditionally compiled by 
		/// code generator rules.
		/// </summary> 
		public Caption () : base()
		{
		}

		/// <summary>
		/// Constructor for initialized composite properties. This constructor 
		/// expects the parent object that owns this object in the tree.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public Caption (IAutosarObjectBase parent) : base (parent)
		{
		}
		
		public Caption (string shortName) : base (shortName)
		{
		}
		#endregion //Constructors

		#region ICaption Members

		#region Attributes
		#endregion //Attributes

		#region Associations
		/// <summary>
		/// Gets or sets the owned element longName.
		/// </summary>
		public IMultilanguageLongName LongName
		{
		    get 
		    { 
		        return _longName;
		    }
		
		    set
		    { 
		        _longName = value;
		        if (value != null)
		            value.ParentElement = this;
		    }
		}
		
		/// <summary>
		/// Gets or sets the owned element desc.
		/// </summary>
		public IMultiLanguageOverviewParagraph Desc
		{
		    get 
		    { 
		        return _desc;
		    }
		
		    set
		    { 
		        _desc = value;
		        if (value != null)
		            value.ParentElement = this;
		    }
		}
		#endregion // Associations
		#endregion //ICaption Members
		#region Indexers
		/// <summary>
		/// Indexer to access local child element by its short name.
		/// </summary>
		public override IAutosarReferrableObject this [string shortName]
		{
			get
			{
				if (Desc != null) 
					return Desc[shortName] ;
			    return null;
			}			
		}
		#endregion // Indexers	
		#region IMultilanguageReferrable Members
		#region Operations
		/// <summary>
		/// Creates LongName.
		/// </summary>
		/// <returns>An object of type <see cref="IMultilanguageLongName" /></returns>
		public IMultilanguageLongName CreateLongName()
		{
			LongName = V4xxMain.Factory.CreateMultilanguageLongName();
			return LongName;
		}
		#endregion // Operations
		#endregion //IMultilanguageReferrable Members
		#region Collections 

		/// <summary>
		/// Creates an object of type <see cref="IMultiLanguageOverviewParagraph" />, initializes it and adds it to collection Desc.
		/// </summary>
		/// <returns>An object of type <see cref="IMultiLanguageOverviewParagraph" /></returns>
		public IMultiLanguageOverviewParagraph CreateDesc()
		{
			Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
			return Desc;
		}
		#endregion //Collections 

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
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				((IAutosarObjectBase)ShortNameFragments).AcceptVisitor (visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
				 LongName.AcceptVisitor (visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
				 Desc.AcceptVisitor (visitor, "Desc");
			visitor.CurrentLevel--;
		}

		#endregion //IAutosarObjectBase Members

		#region Meta-Model

		/// <summary>
		/// Describes Caption by a TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(Caption));
					_typeDescriptor.XsdName = "CAPTION";
					_typeDescriptor.QualifiedName = "Caption";
					_typeDescriptor.Description = "This meta-class represents the ability to express a caption which is a title, and a shortName.";
					_typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICaptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					//Properties:
					_typeDescriptor.PropertyDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor.PropertyDescriptors["LongName"]);
					_typeDescriptor.PropertyDescriptors.Add(ICaptionHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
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
				case "LongName":
					found = true;
					return LongName;
				case "Desc":
					found = true;
					return Desc;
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
				case "LongName":
					LongName = value as IMultilanguageLongName;
					return true;
				case "Desc":
					Desc = value as IMultiLanguageOverviewParagraph;
					return true;
					default:
						break;
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
		    //First give away all aggregators.
		    if (objectToBeDeleted!=null)
		        objectToBeDeleted.DeleteChild(null);
			if (objectToBeDeleted!=null)
				objectToBeDeleted.IsDeleted = true;
		    if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
		        { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted!=null) return; }
		    if (objectToBeDeleted == null || LongName == objectToBeDeleted)
		        { LongName = null; if (objectToBeDeleted!=null) return; }
		    if (objectToBeDeleted == null || Desc == objectToBeDeleted)
		        Desc = null;
		    else
		        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml (XmlWriter xmlWriter)
		{
		    base.WriteElementsAsXml (xmlWriter);
		
			if (LongName != null)
			{
				xmlWriter.WriteStartElement("LONG-NAME", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)LongName).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (Desc != null)
			{
				xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)Desc).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml (XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
		    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
			{
				LongName = CreateLongName();
				((IXmlFormat)LongName).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESC")
			{
				Desc = CreateDesc();
				((IXmlFormat)Desc).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
		}
		#endregion //Meta-Model

	}

}
