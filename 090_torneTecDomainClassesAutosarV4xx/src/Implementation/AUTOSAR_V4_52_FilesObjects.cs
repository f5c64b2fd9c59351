/*
 * Holds three AUTOSAR model classes: a typed reference to a persistency file storage, a collection
 * of redundancy-handling choices, and a mapping that ties a previous data type in a key-value
 * storage to a current one. Each model class answers property access by name string, asking its
 * base class first and handling only its own names after that. Each also builds a static
 * TypeDescriptor on first use and keeps it for later calls. Children set through the setters, Add
 * and Insert get their ParentElement pointed at the new owner. XML reading looks for elements in
 * the same order that writing emits them.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.ComponentModel.Design;
using System.ComponentModel;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public partial class PersistencyFileStorageObjectRef :  torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef, IPersistencyFileStorageObjectRef
   {
       
	   	/// <summary>
	   	/// Which subtype the reference points to; Target yields an object only while this is
	   	/// PERSISTENCY_FILE_STORAGE.
	   	/// </summary>
	   	private PersistencyFileStorageSubtypesEnum  _dest;
        
	   	/// <summary>
	   	/// Written as the BLUEPRINT-VALUE attribute only when non-null, so null and absent
	   	/// round-trip the same way.
	   	/// </summary>
	   	private string  _blueprintValue;
        
        
        /// <summary>
        /// Leaves the reference without a parent; used when a parent is attached later or not
        /// needed.
        /// </summary>
        public  PersistencyFileStorageObjectRef() 
        {
		}
		
        /// <summary>
        /// The parent is handed to the base so the reference knows which model element owns it.
        /// </summary>
        public  PersistencyFileStorageObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
          }
		
		
       public  PersistencyFileStorageSubtypesEnum Dest 
		{
			get
			{
				return this._dest;
			}
			set
			{
				_dest= value;
			}
        }
        
        
       public  string BlueprintValue 
		{
			get
			{
				return this._blueprintValue;
			}
			set
			{
				_blueprintValue= value;
			}
        }
        
        
        
         /// <summary>
         /// Typed view of TargetAsReferrable. The getter is filtered by Dest. The setter assigns
         /// the target and then forces Dest to the matching subtype, so a value just set can be
         /// read back. A value that does not implement IAutosarReferrableObject makes the explicit
         /// cast throw before anything is stored.
         /// </summary>
         public  IPersistencyFileStorage Target 
        {
            get
            {
				if (this.Dest == PersistencyFileStorageSubtypesEnum.PERSISTENCY_FILE_STORAGE)
				{
					// The as-cast yields null when the stored referrable is not an
					// IPersistencyFileStorage, rather than throwing.
					return this.TargetAsReferrable as IPersistencyFileStorage;
				}
			   	return null;
			}
            set
            {
				this.TargetAsReferrable = (torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject)value;
				this.Dest = PersistencyFileStorageSubtypesEnum.PERSISTENCY_FILE_STORAGE;
            }
        }
		#region IVisitableElement Implementation
		
		/// <summary>
		/// A reference has no child elements, so the visitor sees only this node and CurrentLevel
		/// is left unchanged.
		/// </summary>
		public  override void AcceptVisitor (torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null) 
        {
			//If the referenced element has been deleted, the Accept has to return directly
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		#endregion
        
        
        	
		/// <summary>
		/// Shared by all instances; stays null until the first read of TypeDescriptor builds it.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazy build: the first caller fills every field of the descriptor, and later
				// callers get the same instance.
				if (PersistencyFileStorageObjectRef._typeDescriptor == null)
				{
					PersistencyFileStorageObjectRef._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PersistencyFileStorageObjectRef));

					PersistencyFileStorageObjectRef._typeDescriptor.XsdName = "PersistencyFileStorageObjectRef";
					PersistencyFileStorageObjectRef._typeDescriptor.QualifiedName = "PersistencyFileStorageObjectRef";
					PersistencyFileStorageObjectRef._typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectRef.TypeDescriptor;
					PersistencyFileStorageObjectRef._typeDescriptor.LifeCycleStatus = "valid";
					PersistencyFileStorageObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyFileStorageObjectRefHelper.TypeDescriptor);					
					PersistencyFileStorageObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);					
					PersistencyFileStorageObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);					
					PersistencyFileStorageObjectRef._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);					



					// Only Dest and BlueprintValue are described; Target is derived from them and
					// has no descriptor entry.
					PersistencyFileStorageObjectRef._typeDescriptor.PropertyDescriptors.Add(IPersistencyFileStorageObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
					PersistencyFileStorageObjectRef._typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);


				}
				return PersistencyFileStorageObjectRef._typeDescriptor;
			}
		}
		
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return PersistencyFileStorageObjectRef.TypeDescriptor;
		}

        /// <summary>
        /// The base is asked first, so a name it knows never reaches the checks below. For example,
        /// "Dest" is unknown to the base, so found comes back true with the boxed enum value. An
        /// unknown name leaves found false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "Dest")
			{
				found = true;
				return this.Dest;
			}
			if (propertyName == "BlueprintValue")
			{
				found = true;
				return this.BlueprintValue;
			}
			
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true once some level has handled the name and false for unknown names, so
		/// callers can tell the two cases apart.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Dest")
			{
				// An unboxing cast: a null value throws, and a boxed value of another type can
				// fail as well.
				this.Dest = (PersistencyFileStorageSubtypesEnum)value;
				return true;
			}
			if (propertyName == "BlueprintValue")
			{
				// A value that is not a string becomes null here and clears BlueprintValue instead
				// of throwing.
				this.BlueprintValue = value as string;
				return true;
			}
			

			return false;
		}
		#region IXmlFormat Implementation
		
		/// <summary>
		/// DEST is always written. Underscores become hyphens, so PERSISTENCY_FILE_STORAGE appears
		/// as PERSISTENCY-FILE-STORAGE, which ReadAttributesFromXml turns back.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(this.Dest.ToString().Replace("_","-"));
			xmlWriter.WriteEndAttribute();
			if (this.BlueprintValue != null) {
			    xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
			    xmlWriter.WriteString(this.BlueprintValue);
			    xmlWriter.WriteEndAttribute();
			}
			
		}

		/// <summary>
		/// Expects the reader to be on one attribute at a time. The base handles its own names
		/// first; DEST and BLUEPRINT-VALUE are handled here, and any other attribute is ignored.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			if (xmlReader.LocalName == "DEST") 
			 {
			 	//de-serialize enumeration values
				PersistencyFileStorageSubtypesEnum result;
				// Hyphens go back to underscores before parsing. If parsing fails, Dest keeps
				// whatever value it had before.
				if (XmlFormatUtilities.TryParseEnum<PersistencyFileStorageSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out result, this, "Dest"))
				 {
					this.Dest = result;
				 }
				// Returning here keeps the same attribute from also being checked against
				// BLUEPRINT-VALUE.
				return;  
			 }
			if (xmlReader.LocalName == "BLUEPRINT-VALUE") 
			 {
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			 }

		}
	

		#endregion
    }
    
   public partial class PersistencyInterface_RedundancyHandlingsCollection :  torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IPersistencyInterface_RedundancyHandling>, IPersistencyInterface_RedundancyHandlingsCollection
   {
        
		/// <summary>
		/// A collection made this way has no parent until one is assigned elsewhere.
		/// </summary>
		public PersistencyInterface_RedundancyHandlingsCollection()
	   	{
	   	}
	   
	   	public PersistencyInterface_RedundancyHandlingsCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
	   	}

		/// <summary>
		/// Each call builds a new wrapper over this collection for the TSub choice, rather than
		/// returning a cached one.
		/// </summary>
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPersistencyInterface_RedundancyHandling
		{
			return new torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, IPersistencyInterface_RedundancyHandling>(this);
		}

		/// <summary>
		/// Hides the base Add with new rather than overriding it, so ParentElement is set only when
		/// the call is made through this type. If base.Add returns normally for a null item, the
		/// ParentElement assignment throws.
		/// </summary>
		public new void Add(IPersistencyInterface_RedundancyHandling item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// The factory creates an instance of the requested type, and Add attaches it to this
		/// collection.
		/// </summary>
		public TT AddNew<TT>() where TT : class, IPersistencyInterface_RedundancyHandling
		{
			TT newObject = V4xxMain.Factory.CreateInstanceOf<TT>();
			Add(newObject);
			return newObject;
		  }

		/// <summary>
		/// Creates the CRC variant and adds it through this.Add, so the new element's parent is set
		/// before it is returned.
		/// </summary>
		public IPersistencyRedundancyCrc AddNewPersistencyRedundancyCrc()
		{
			IPersistencyRedundancyCrc newElement = V4xxMain.Factory.CreatePersistencyRedundancyCrc();
			this.Add(newElement);
			return newElement;
		}

		public IPersistencyRedundancyHash AddNewPersistencyRedundancyHash()
		{
			IPersistencyRedundancyHash newElement = V4xxMain.Factory.CreatePersistencyRedundancyHash();
			this.Add(newElement);
			return newElement;
		}

		public IPersistencyRedundancyMOutOfN AddNewPersistencyRedundancyMOutOfN()
		{
			IPersistencyRedundancyMOutOfN newElement = V4xxMain.Factory.CreatePersistencyRedundancyMOutOfN();
			this.Add(newElement);
			return newElement;
		}

		/// <summary>
		/// Like Add, hides the base Insert; the index must be valid for the base collection, and
		/// the item is re-parented afterwards.
		/// </summary>
		public new void Insert(int index, IPersistencyInterface_RedundancyHandling item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
    }
    
   public partial class PersistencyKeyValueDataTypeMapping :  torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, IPersistencyKeyValueDataTypeMapping
   {
       
	   	/// <summary>
	   	/// Owned child; assigning it through Desc makes this mapping its ParentElement.
	   	/// </summary>
	   	private IMultiLanguageOverviewParagraph  _desc;
        
	   	private string  _category;
        
	   	private IDocumentationBlock  _introduction;
        
	   	private IAdminData  _adminData;
        
	   	/// <summary>
	   	/// Created lazily by its getter and never replaced, so every read of CurrentDataTypeRef
	   	/// returns the same object.
	   	/// </summary>
	   	private IAutosarDataTypeObjectRef  _currentDataTypeRef;
        
	   	private string  _previousContractVersion;
        
	   	/// <summary>
	   	/// Same lazy single-instance pattern as _currentDataTypeRef.
	   	/// </summary>
	   	private IAutosarDataTypeObjectRef  _previousDataTypeRef;
        
	   	private string  _previousExecutableVersion;
        
        
        public  PersistencyKeyValueDataTypeMapping() 
        {
		}
		
        public  PersistencyKeyValueDataTypeMapping(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
          }
		
		
       /// <summary>
       /// The setter reparents only the new value; a replaced old value keeps its ParentElement and
       /// is not marked deleted.
       /// </summary>
       public  IMultiLanguageOverviewParagraph Desc 
		{
			get
			{
				return this._desc;
			}
			set
			{
				_desc= value;
                if (value != null)
					value.ParentElement = this;
			}
        }
        
        
       public  string Category 
		{
			get
			{
				return this._category;
			}
			set
			{
				// A value that fails the facet check is reported to the validator but still
				// stored, so an invalid category survives a round trip. Without a referrable
				// ancestor the path is just "/.../".
				if (!DomainClassHelpers.CheckCategoryStringFacets(value))
				 {
				    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Category", value, null));
				 }
				_category= value;
			}
        }
        
        
       public  IDocumentationBlock Introduction 
		{
			get
			{
				return this._introduction;
			}
			set
			{
				_introduction= value;
                if (value != null)
					value.ParentElement = this;
			}
        }
        
        
       public  IAdminData AdminData 
		{
			get
			{
				return this._adminData;
			}
			set
			{
				_adminData= value;
                if (value != null)
					value.ParentElement = this;
			}
        }
        
        
       /// <summary>
       /// Has no setter. The first read creates an empty reference owned by this mapping, so the
       /// getter never returns null, and the null checks elsewhere always pass. Any read, including
       /// a visit or a write, creates the object as a side effect.
       /// </summary>
       public  IAutosarDataTypeObjectRef CurrentDataTypeRef 
		{
			get
			{
				if (this._currentDataTypeRef == null)
				 {
					this._currentDataTypeRef  = new AutosarDataTypeObjectRef(this);
				 }
				return  this._currentDataTypeRef; 
			}
        }
        
        
       /// <summary>
       /// Uses the same report-then-store pattern as Category, but checks the value against the
       /// strong revision label facets.
       /// </summary>
       public  string PreviousContractVersion 
		{
			get
			{
				return this._previousContractVersion;
			}
			set
			{
				if (!DomainClassHelpers.CheckStrongRevisionLabelStringFacets(value))
				 {
				    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PreviousContractVersion", value, null));
				 }
				_previousContractVersion= value;
			}
        }
        
        
       public  IAutosarDataTypeObjectRef PreviousDataTypeRef 
		{
			get
			{
				if (this._previousDataTypeRef == null)
				 {
					this._previousDataTypeRef  = new AutosarDataTypeObjectRef(this);
				 }
				return  this._previousDataTypeRef; 
			}
        }
        
        
       /// <summary>
       /// Like PreviousContractVersion: a value that fails the facet check is reported under its
       /// own property name but is still stored.
       /// </summary>
       public  string PreviousExecutableVersion 
		{
			get
			{
				return this._previousExecutableVersion;
			}
			set
			{
				if (!DomainClassHelpers.CheckStrongRevisionLabelStringFacets(value))
				 {
				    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "PreviousExecutableVersion", value, null));
				 }
				_previousExecutableVersion= value;
			}
        }
        
        
        
        /// <summary>
        /// Looks up a referrable by short name in Desc, then Introduction, then AdminData; the
        /// first non-null hit wins. The two data type references are not searched, and null is
        /// returned when nothing matches.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;
                if (this.Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }
        
        /// <summary>
        /// Always replaces Desc with a fresh factory object; any previous Desc is dropped without
        /// being detached or deleted.
        /// </summary>
        public IMultiLanguageOverviewParagraph CreateDesc()
		{
            this.Desc = V4xxMain.Factory.CreateMultiLanguageOverviewParagraph();
			return this.Desc;
        }
        public IDocumentationBlock CreateIntroduction()
		{
            this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
			return this.Introduction;
        }
        public IAdminData CreateAdminData()
		{
            this.AdminData = V4xxMain.Factory.CreateAdminData();
			return this.AdminData;
        }
		#region IVisitableElement Implementation
		
		/// <summary>
		/// Visits this node and then its children one level deeper. For example, with CurrentLevel
		/// 0 and MaxLevel 0, only this node is visited, because the children would be at level 1.
		/// The references are never null, so they are visited whenever the level allows. The final
		/// decrement restores the level for the caller's next sibling.
		/// </summary>
		public override void AcceptVisitor (torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null) 
        {
			//If the referenced element has been deleted, the Accept has to return directly
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			 {
				this.Desc.AcceptVisitor (visitor, "Desc");
			 }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			 {
				this.Introduction.AcceptVisitor (visitor, "Introduction");
			 }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			 {
				this.AdminData.AcceptVisitor (visitor, "AdminData");
			 }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.CurrentDataTypeRef != null)
			 {
				this.CurrentDataTypeRef.AcceptVisitor (visitor, "CurrentDataTypeRef");
			 }
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.PreviousDataTypeRef != null)
			 {
				this.PreviousDataTypeRef.AcceptVisitor (visitor, "PreviousDataTypeRef");
			 }
			visitor.CurrentLevel--;
		}

		#endregion
        
        
        	
		/// <summary>
		/// Built once by the TypeDescriptor getter. XsdName is the XML element name, while
		/// QualifiedName is the class name.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (PersistencyKeyValueDataTypeMapping._typeDescriptor == null)
				{
					PersistencyKeyValueDataTypeMapping._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PersistencyKeyValueDataTypeMapping));

					PersistencyKeyValueDataTypeMapping._typeDescriptor.XsdName = "PERSISTENCY-KEY-VALUE-DATA-TYPE-MAPPING";
					PersistencyKeyValueDataTypeMapping._typeDescriptor.QualifiedName = "PersistencyKeyValueDataTypeMapping";
					PersistencyKeyValueDataTypeMapping._typeDescriptor.Description = "This meta-class represents the ability to define a mapping between an existing data type in a key-value-storage stored by a previous version to a new data type used on application software level in the current version.";
					PersistencyKeyValueDataTypeMapping._typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					PersistencyKeyValueDataTypeMapping._typeDescriptor.LifeCycleStatus = "valid";
					PersistencyKeyValueDataTypeMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyKeyValueDataTypeMappingHelper.TypeDescriptor);					
					PersistencyKeyValueDataTypeMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);					
					PersistencyKeyValueDataTypeMapping._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);					



					PersistencyKeyValueDataTypeMapping._typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Desc"]);
					PersistencyKeyValueDataTypeMapping._typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Category"]);
					PersistencyKeyValueDataTypeMapping._typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
					PersistencyKeyValueDataTypeMapping._typeDescriptor.PropertyDescriptors.Add(IDescribableHelper.TypeDescriptor.PropertyDescriptors["AdminData"]);
					PersistencyKeyValueDataTypeMapping._typeDescriptor.PropertyDescriptors.Add(IPersistencyKeyValueDataTypeMappingHelper.TypeDescriptor.PropertyDescriptors["CurrentDataTypeRef"]);
					PersistencyKeyValueDataTypeMapping._typeDescriptor.PropertyDescriptors.Add(IPersistencyKeyValueDataTypeMappingHelper.TypeDescriptor.PropertyDescriptors["PreviousContractVersion"]);
					PersistencyKeyValueDataTypeMapping._typeDescriptor.PropertyDescriptors.Add(IPersistencyKeyValueDataTypeMappingHelper.TypeDescriptor.PropertyDescriptors["PreviousDataTypeRef"]);
					PersistencyKeyValueDataTypeMapping._typeDescriptor.PropertyDescriptors.Add(IPersistencyKeyValueDataTypeMappingHelper.TypeDescriptor.PropertyDescriptors["PreviousExecutableVersion"]);


				}
				return PersistencyKeyValueDataTypeMapping._typeDescriptor;
			}
		}
		
		public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return PersistencyKeyValueDataTypeMapping.TypeDescriptor;
		}

        /// <summary>
        /// Reading CurrentDataTypeRef or PreviousDataTypeRef by name also triggers their lazy
        /// creation.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "Desc")
			{
				found = true;
				return this.Desc;
			}
			if (propertyName == "Category")
			{
				found = true;
				return this.Category;
			}
			if (propertyName == "Introduction")
			{
				found = true;
				return this.Introduction;
			}
			if (propertyName == "AdminData")
			{
				found = true;
				return this.AdminData;
			}
			if (propertyName == "CurrentDataTypeRef")
			{
				found = true;
				return this.CurrentDataTypeRef;
			}
			if (propertyName == "PreviousContractVersion")
			{
				found = true;
				return this.PreviousContractVersion;
			}
			if (propertyName == "PreviousDataTypeRef")
			{
				found = true;
				return this.PreviousDataTypeRef;
			}
			if (propertyName == "PreviousExecutableVersion")
			{
				found = true;
				return this.PreviousExecutableVersion;
			}
			
			found = false;
			return null;
		}

		/// <summary>
		/// The as-casts turn a value of the wrong type into null, which clears the property instead
		/// of failing. The two reference names throw instead of returning false, so callers get an
		/// exception rather than an unhandled result.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Desc")
			{
				this.Desc = value as IMultiLanguageOverviewParagraph;
				return true;
			}
			if (propertyName == "Category")
			{
				this.Category = value as string;
				return true;
			}
			if (propertyName == "Introduction")
			{
				this.Introduction = value as IDocumentationBlock;
				return true;
			}
			if (propertyName == "AdminData")
			{
				this.AdminData = value as IAdminData;
				return true;
			}
			if (propertyName == "CurrentDataTypeRef")
			{
			    // The reference object itself is fixed; callers change what it points to by
			    // working on the returned object.
			    throw new AutosarArgumentOutOfRangeException("Object reference property 'PersistencyKeyValueDataTypeMapping.CurrentDataTypeRef' is readonly.");
			}
			if (propertyName == "PreviousContractVersion")
			{
				this.PreviousContractVersion = value as string;
				return true;
			}
			if (propertyName == "PreviousDataTypeRef")
			{
			    throw new AutosarArgumentOutOfRangeException("Object reference property 'PersistencyKeyValueDataTypeMapping.PreviousDataTypeRef' is readonly.");
			}
			if (propertyName == "PreviousExecutableVersion")
			{
				this.PreviousExecutableVersion = value as string;
				return true;
			}
			

			return false;
		}
		#region IChildDeletingObject Implementation
		
		/// <summary>
		/// A null argument deletes the whole subtree: each present child among Desc, Introduction
		/// and AdminData is deleted in turn through this method. A
		/// non-null child is first told to delete its own children and is marked deleted before it
		/// is detached. A non-null object that is not one of the three children throws only after
		/// it has already been marked deleted.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
		    // Marking happens before the child is matched. A call with Desc starts by deleting
		    // Desc's own subtree and setting its IsDeleted flag, and only then does the Desc check
		    // below set the property to null.
		    if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
			if (objectToBeDeleted == null)
			{
				// Each call recurses through the non-null branch above. The data type references
				// are not touched here and stay in place.
				if (this.Desc != null) this.DeleteChild(this.Desc);
				if (this.Introduction != null) this.DeleteChild(this.Introduction);
				if (this.AdminData != null) this.DeleteChild(this.AdminData);
				return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion
		#region IXmlFormat Implementation
		
		/// <summary>
		/// The base elements are written first, then this class's elements in a fixed order, which
		/// ReadElementsFromXml expects. Strings and children are skipped when null.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (this.Desc != null)
			{
				xmlWriter.WriteStartElement("DESC", XmlFormatHelpers.ArNamespaceUrl);
				this.Desc.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// Reads the field rather than the getter, so an empty string is still written while
			// null is not.
			if (this._category != null)
			{
				xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Category);
				xmlWriter.WriteEndElement();
			}

			if (this.Introduction != null)
			{
				xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
				this.Introduction.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.AdminData != null)
			{
				xmlWriter.WriteStartElement("ADMIN-DATA", XmlFormatHelpers.ArNamespaceUrl);
				this.AdminData.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// The reference always exists, so only an empty or null TargetPath keeps
			// CURRENT-DATA-TYPE-REF out of the output.
			if (this.CurrentDataTypeRef != null && !String.IsNullOrEmpty(this.CurrentDataTypeRef.TargetPath ))
			{
				xmlWriter.WriteStartElement("CURRENT-DATA-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.CurrentDataTypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this._previousContractVersion != null)
			{
				xmlWriter.WriteStartElement("PREVIOUS-CONTRACT-VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.PreviousContractVersion);
				xmlWriter.WriteEndElement();
			}

			if (this.PreviousDataTypeRef != null && !String.IsNullOrEmpty(this.PreviousDataTypeRef.TargetPath ))
			{
				xmlWriter.WriteStartElement("PREVIOUS-DATA-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.PreviousDataTypeRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this._previousExecutableVersion != null)
			{
				xmlWriter.WriteStartElement("PREVIOUS-EXECUTABLE-VERSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.PreviousExecutableVersion);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each check runs once, in the writer's order, and every match moves the reader past its
		/// element. Elements that arrive in this order can all be consumed in one call. An element
		/// that comes earlier than its place in the order does not match any later check in the
		/// same call.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC") 
			{
				// CreateDesc already assigns Desc; assigning it again stores the same object and
				// sets its parent a second time. The child reads its own content, and the
				// following Read steps on to the next node.
				this.Desc = this.CreateDesc();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY") 
			{
			   // An empty <CATEGORY/> leaves Category unchanged. For <CATEGORY>X</CATEGORY>, Read
			   // moves onto the text node, ReadContentAsString returns "X" and stops at the end
			   // tag, and the Read below moves past it.
			   if (!xmlReader.IsEmptyElement){
			   xmlReader.Read();
			   XmlFormatUtilities.CheckTextNode(xmlReader, this, "CATEGORY");
			   this.Category = xmlReader.ReadContentAsString();
			   }
			   xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION") 
			{
				this.Introduction = this.CreateIntroduction();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA") 
			{
				this.AdminData = this.CreateAdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CURRENT-DATA-TYPE-REF") 
			{
				// Reads into the lazily created reference, so no new reference object is made
				// here.
				this.CurrentDataTypeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PREVIOUS-CONTRACT-VERSION") 
			{
			   // Uses the same empty-element handling as CATEGORY. The value goes through the
			   // setter, so an invalid label is reported but still kept.
			   if (!xmlReader.IsEmptyElement){
			   xmlReader.Read();
			   XmlFormatUtilities.CheckTextNode(xmlReader, this, "PREVIOUS-CONTRACT-VERSION");
			   this.PreviousContractVersion = xmlReader.ReadContentAsString();
			   }
			   xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PREVIOUS-DATA-TYPE-REF") 
			{
				// Fills the existing PreviousDataTypeRef object in place, just as
				// CURRENT-DATA-TYPE-REF does.
				this.PreviousDataTypeRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PREVIOUS-EXECUTABLE-VERSION") 
			{
			   // Last element checked; after its final Read the reader sits on whatever node
			   // follows this mapping's elements.
			   if (!xmlReader.IsEmptyElement){
			   xmlReader.Read();
			   XmlFormatUtilities.CheckTextNode(xmlReader, this, "PREVIOUS-EXECUTABLE-VERSION");
			   this.PreviousExecutableVersion = xmlReader.ReadContentAsString();
			   }
			   xmlReader.Read();
			}
		}
		#endregion
    }
    
}
