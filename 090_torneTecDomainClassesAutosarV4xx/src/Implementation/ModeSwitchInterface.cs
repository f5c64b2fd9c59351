namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using global::torneTec.DomainClasses.Autosar.Foundation;
	using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml;


	/// <summary>
	/// A mode switch interface declares a ModeDeclarationGroupPrototype to be sent and received.
	/// </summary>
	public class ModeSwitchInterface: AutosarIdentifiableObject, IModeSwitchInterface
	{
	    #region Fields

		private IVariationPoint _variationPoint;
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		private string _shortNamePattern;
		private IBooleanValueVariationPoint _isService;
		private ISymbolPropsCollection _namespaces;
		private ServiceProviderEnum _serviceKind;
		private bool _hasServiceKind;
		private IModeDeclarationGroupPrototype _modeGroup;
		private static ITypeDescriptor _typeDescriptor;

	    #endregion
	    #region Constructors
	
		/// <summary>
		/// Default constructor. 
		/// </summary>
		/// <remarks>Only used internally. The corrsponding factory method should be used, if a new object is created.</remarks>
		public ModeSwitchInterface() : base()
		{
		}

		/// <summary>
		/// Initializing constructor. Sets the parent. 
		/// </summary>
		/// <remarks>Only used internally.</remarks>
		/// <param name="parent">The parent of the object.</param> 
		public ModeSwitchInterface(IAutosarObjectBase parent): base(parent)
		{
		}

		/// <summary>
		/// Initializing constructor. Creates object and sets short name. 
		/// </summary>
		/// <remarks>Only used internally.</remarks>
		/// <param name="shortName">The short name of the new object.</param> 
		public ModeSwitchInterface(string shortName) : base(shortName) 
		{
		}

	    #endregion
	    #region Properties

		/// <summary>
		/// Allows to specify variation points for any elements in the package.
		/// </summary>
		/// <value>Object of type IVariationPoint</value>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				if (value != null)
				{
				    // The assigned object is reparented to this instance; the previous value keeps
				    // its parent link.
				    value.ParentElement = this;
				}
			}
		}


		/// <summary>
		/// Defines the mechanism to choose values to blueprint attributes, if matching <tt>BswBlueprintValue</tt> are created in an <tt>ArPackage</tt>.
		/// </summary>
		/// <value>Collection of IAtpBlueprint_BlueprintPolicy</value>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				if (_blueprintPolicys == null) 
				{
					// Created on first access so that callers never see a null collection; Count
					// checks elsewhere rely on this.
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}


		/// <summary>
		/// Defines the pattern for creating a ShortName for derived elements.
		/// </summary>
		/// <value>Object of type string</value>
		public string ShortNamePattern
		{
			get { return _shortNamePattern; }
			set
			{
				_shortNamePattern = value;
			}
		}

		/// <summary>
		/// Defines whether the element is basic (i.e. the PortInterface contains basic data representations) or service oriented (i.e. the PortInterface contains data structures) on VariationPoint base.
		/// </summary>
		/// <value>Object of type IBooleanValueVariationPoint</value>
		public IBooleanValueVariationPoint IsService
		{
			get { return _isService; }
			set
			{
				_isService = value;
				if (value != null)
				{
				    value.ParentElement = this;
				}
			}
		}


		/// <summary>
		/// Defines the list of namespaces (namespace qualifier or prefix) allocated to that port interface and eventually nested namespace(s) or nested namespace variation(s) in that port interface.
		/// </summary>
		/// <value>Collection of ISymbolProps</value>
		public ISymbolPropsCollection Namespaces
		{
			get
			{
				if (_namespaces == null) 
				{
					_namespaces = new SymbolPropsCollection(this);
				}
				return _namespaces;
			}
		}

		/// <summary>
		/// Defines which "flavor" of service a given port interface supports.
		/// </summary>
		/// <value>Enumeration of type ServiceProviderEnum</value>
		public ServiceProviderEnum ServiceKind
		{
			get 
			{ 
				// The optional value has no default; read HasServiceKind first to avoid this
				// exception.
				if (!HasServiceKind) 
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'ModeSwitchInterface.ServiceKind' failed. A value must be assigned first."); 
				} 
				return _serviceKind; 
			}
			set
			{
				_serviceKind = value;
				// Any assignment, including the enum's zero value, marks the property as set.
				HasServiceKind = true;
			}
		}

        /// <summary>
        /// Marks an optional property as set, cleared and set to null.
        /// </summary>
	    public bool HasServiceKind
	    {
	        get { return _hasServiceKind; }
	        // Setting this to false does not reset the stored value; the getter simply refuses to
	        // return it.
	        set { _hasServiceKind = value; }
	    }


		/// <summary>
		/// Defines the mode declaration group (specifying the modes) that is communicated over this port interface.
		/// </summary>
		/// <value>Object of type IModeDeclarationGroupPrototype</value>
		public IModeDeclarationGroupPrototype ModeGroup
		{
			get { return _modeGroup; }
			set
			{
				_modeGroup = value;
				if (value != null)
				{
				    value.ParentElement = this;
				}
			}
		}

	    #endregion
	    #region Element finder

        /// <summary>
        /// Searches for a child element with the given <paramref name="shortName"/>.
        /// </summary>
        /// <param name="shortName">The short name of the element.</param>
        /// <returns>The element with the given <paramref name="shortName"/> or <see langword="null"/>.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Collections
                IAutosarReferrableObject aroChild = Namespaces[shortName];
                if (aroChild != null)
                {
                    return aroChild;
                }
                
                // Objects
                if (ModeGroup != null && ModeGroup.ShortName == shortName)
                {
                    return ModeGroup;
                }
                if (Desc != null)
                {
                    aroChild = Desc[shortName];
                    if (aroChild != null)
                    {
                        return aroChild;
                    }
                }
                if (AdminData != null)
                {
                    aroChild = AdminData[shortName];
                    if (aroChild != null)
                    {
                        return aroChild;
                    }
                }
                if (Introduction != null)
                {
                    aroChild = Introduction[shortName];
                    if (aroChild != null)
                    {
                        return aroChild;
                    }
                }
                // Annotations and BlueprintPolicys are created on first access, so they need no
                // null check here.
                aroChild = Annotations[shortName];
                if (aroChild != null)
                {
                    return aroChild;
                }
                if (VariationPoint != null)
                {
                    aroChild = VariationPoint[shortName];
                    if (aroChild != null)
                    {
                        return aroChild;
                    }
                }
                aroChild = BlueprintPolicys[shortName];
                if (aroChild != null)
                {
                    return aroChild;
                }
                return null;
            }
        }
		
	
	
	
	    #endregion
	    #region Factory methods

		/// <summary>
		/// Creates a new object of type IVariationPoint. The created object is also added the value of the property VariationPoint of this instance.
		/// </summary>
		/// <remarks>The corresponding role, defined by the given parameters, is set to the created object.</remarks>
		/// <returns>Created object of type IVariationPoint</returns>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		
		/// <summary>
		/// Creates a new object of type IBooleanValueVariationPoint. The created object is also added the value of the property IsService of this instance.
		/// </summary>
		/// <remarks>The corresponding role, defined by the given parameters, is set to the created object.</remarks>
		/// <returns>Created object of type IBooleanValueVariationPoint</returns>
		public IBooleanValueVariationPoint CreateIsService()
		{
			IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
			return IsService;
		}
		
		/// <summary>
		/// Creates a new object of type IModeDeclarationGroupPrototype. The created object is also added the value of the property ModeGroup of this instance.
		/// </summary>
		/// <remarks>The corresponding role, defined by the given parameters, is set to the created object.</remarks>
		/// <param name="shortName">The short name for the new object.</param>
		/// <returns>Created object of type IModeDeclarationGroupPrototype</returns>
		public IModeDeclarationGroupPrototype CreateModeGroup(string shortName = null)
		{
			ModeGroup = V4xxMain.Factory.CreateModeDeclarationGroupPrototype(shortName);
			return ModeGroup;
		}
		
		
	
	    #endregion
	    #region Accept visitor
	
		/// <summary>
		/// Implementation of the visitor pattern. This method visits this object and governs the visiting of the child objects depending on the level of the visitor.
		/// </summary>
		/// <param name="visitor">The visitor, which visits this object.</param>
		/// <param name="role">The role of the object (for debugging and printing only)</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
		    // Deleted objects and their subtrees are skipped entirely.
		    if (IsDeleted) { return; }
			visitor.Visit(this, role);
			// Children are visited one level deeper; the level is restored at the end so siblings
			// see the same depth. With MaxLevel 0 only this object is visited.
			visitor.CurrentLevel ++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
			{
				BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null)
			{
				IsService.AcceptVisitor(visitor, "IsService");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
			{
				Namespaces.AcceptVisitor(visitor, "Namespaces");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && ModeGroup != null)
			{
				ModeGroup.AcceptVisitor(visitor, "ModeGroup");
			}

		    visitor.CurrentLevel --;
		}
	
	    #endregion
	    #region Type descriptor

		/// <summary>
		/// Type descriptor of this class.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get 
			{ 
				// Built lazily on first access and cached for all instances. The check and
				// assignment are not synchronized, so concurrent first calls can each build a
				// descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (Implementation.ModeSwitchInterface));
					_typeDescriptor.XsdName = "MODE-SWITCH-INTERFACE";
					_typeDescriptor.QualifiedName = "ModeSwitchInterface";
					_typeDescriptor.Description = "A mode switch interface declares a ModeDeclarationGroupPrototype to be sent and received.";
					_typeDescriptor.RecommendedPackage = "PortInterfaces";
					// Links to the base descriptor so inherited properties are resolved there;
					// only this class's own properties are added below.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IModeSwitchInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are shared from the interface helpers, so the names
					// used here must match their keys or the indexer lookup fails when the
					// descriptor is first built.
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IModeSwitchInterfaceHelper.TypeDescriptor.PropertyDescriptors["ModeGroup"]);
				}
				return _typeDescriptor; 
			}
		}

		/// <summary>
		/// A descriptor describing the type.
		/// </summary>
		/// <returns>Descriptor of the type.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
	
	    #endregion
	
	
	    #region Get and set properties
	
		/// <summary>
		/// Gets the value of a property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">A value indicating if the property was found.</param>
		/// <returns>Value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base class properties are resolved first, so a name defined there is never handled
			// here.
			object baseObj = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseObj;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			if (propertyName == "BlueprintPolicys")
			{
				found = true;
				return BlueprintPolicys;
			}
			if (propertyName == "ShortNamePattern")
			{
				found = true;
				return ShortNamePattern;
			}
			if (propertyName == "IsService")
			{
				found = true;
				return IsService;
			}
			if (propertyName == "Namespaces")
			{
				found = true;
				return Namespaces;
			}
			if (propertyName == "ServiceKind")
			{
				found = true;
				// An unset optional value is reported as null rather than through the getter,
				// which would throw.
				return HasServiceKind ? (object)ServiceKind : null;
			}
			if (propertyName == "ModeGroup")
			{
				found = true;
				return ModeGroup;
			}
		    found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the property described by the given <paramref name="propertyName"/> to the given <paramref name="value"/>. The property must be part of this instance.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The new value of the property.</param>
		/// <returns>Success of the operation</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base class properties take precedence in the same way as in GetPropertyValue.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "BlueprintPolicys")
			{
				// The collection is replaced as a whole. The value must be enumerable of this item
				// type; otherwise the cast yields null and foreach throws after the collection has
				// already been cleared.
				BlueprintPolicys.Clear();
				foreach (IAtpBlueprint_BlueprintPolicy item in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
				{
					BlueprintPolicys.Add(item);
				}
				return true;
			}
			if (propertyName == "ShortNamePattern")
			{
				ShortNamePattern = value as string;
				return true;
			}
			if (propertyName == "IsService")
			{
				IsService = value as IBooleanValueVariationPoint;
				return true;
			}
			if (propertyName == "Namespaces")
			{
				// Same replace-all rule as for BlueprintPolicys; a wrong value type throws after
				// clearing.
				Namespaces.Clear();
				foreach (ISymbolProps item in (value as IEnumerable<ISymbolProps>))
				{
					Namespaces.Add(item);
				}
				return true;
			}
			if (propertyName == "ServiceKind")
			{
			    // Null clears the optional value; any other value must be unboxable to
			    // ServiceProviderEnum or the cast throws.
			    if (value == null)
			    {
			        HasServiceKind = false;
			    }
			    else
			    {
			        ServiceKind = (ServiceProviderEnum)value;
			    }
				return true;
			}
			if (propertyName == "ModeGroup")
			{
				ModeGroup = value as IModeDeclarationGroupPrototype;
				return true;
			}
		    return false;
		}

	    #endregion
	    #region Delete child

		/// <summary>
		/// Deletes the given child object of this instance. This method is needed to delegate the deletion to collections, containers or members.
		/// </summary>
		/// <param name="objectToBeDeleted">The object which should be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
            // Hand over to the object to be deleted, so that it is able to delete itself and its child.
            if (objectToBeDeleted != null)
            {
                // With null, the child is asked to delete all of its own children before it is
                // marked deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Find out which property should be deleted.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || IsService == objectToBeDeleted)
            {
                IsService = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
            {
                Namespaces.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ModeGroup == objectToBeDeleted)
            {
                ModeGroup = null;
            }
            else
            {
                // Reached only when the object is none of the members or collection items listed
                // above.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
		}

	    #endregion
	    #region XML Reader  / Writer
	
	    /// <summary>
	    /// Writes all properties as XML attributes and all members as XML elements to
	    /// the given XML writer.
	    /// </summary>
	    /// <param name="xmlWriter">XmlWriter to write all XML attributes to.</param>
	    public override void WriteElementsAsXml(XmlWriter xmlWriter)
	    {
	        base.WriteElementsAsXml(xmlWriter);
	        if (VariationPoint != null)
	        {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
	            ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
	            xmlWriter.WriteEndElement();
	        }
	        if (BlueprintPolicys.Count > 0)
	        {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
	            // The loop writes the policies grouped by kind in list order: each inner while
	            // drains a run of one kind, and the outer loop repeats while items remain, so a
	            // mixed order such as List, Single, List becomes three runs and the original order
	            // is kept.
	            IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = ((IEnumerable<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).GetEnumerator();
	            for (bool proceed = enumerator.MoveNext(); proceed; )
	            {
		            // Reset before the runs so that, if no inner loop advances the enumerator, the
		            // outer loop ends.
		            proceed = false;
		            // After MoveNext returns false, Current is not one of the policy types, so
		            // every inner loop stops and proceed stays false.
		            while(enumerator.Current is IBlueprintPolicyList)
		            {
			            IBlueprintPolicyList obj = (IBlueprintPolicyList)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)obj).WriteAsXml(xmlWriter);
		                xmlWriter.WriteEndElement();
		                proceed = enumerator.MoveNext();
		            }
		            while(enumerator.Current is IBlueprintPolicyNotModifiable)
		            {
			            IBlueprintPolicyNotModifiable obj = (IBlueprintPolicyNotModifiable)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)obj).WriteAsXml(xmlWriter);
		                xmlWriter.WriteEndElement();
		                proceed = enumerator.MoveNext();
		            }
		            while(enumerator.Current is IBlueprintPolicySingle)
		            {
			            IBlueprintPolicySingle obj = (IBlueprintPolicySingle)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
	                    ((IXmlFormat)obj).WriteAsXml(xmlWriter);
		                xmlWriter.WriteEndElement();
		                proceed = enumerator.MoveNext();
		            }
	            }
	            xmlWriter.WriteEndElement();
	        }
	        // Checks the field directly; a null pattern is omitted, while an empty one is written
	        // as an empty element.
	        if (_shortNamePattern != null)
	        {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
	            xmlWriter.WriteString(ShortNamePattern);
	            xmlWriter.WriteEndElement();
	        }
	        if (IsService != null)
	        {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
	            ((IXmlFormat)IsService).WriteAsXml(xmlWriter);
	            xmlWriter.WriteEndElement();
	        }
	        if (Namespaces.Count > 0)
	        {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
	            // Each entry is cast to the concrete SymbolProps class, so an item of another
	            // ISymbolProps implementation throws here.
	            foreach (SymbolProps item in Namespaces)
	            {
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
		            item.WriteAsXml(xmlWriter);
		            xmlWriter.WriteEndElement();
	            }
	            xmlWriter.WriteEndElement();
	        }
	        // ServiceKind is written only when set, since its getter throws otherwise.
	        if (HasServiceKind)
	        {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
	            // Mirrors the reader: underscores in the enum member name are written as hyphens
	            // in the XML text.
	            xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
	            xmlWriter.WriteEndElement();
	        }
	        if (ModeGroup != null)
	        {
                xmlWriter.WriteStartElement("MODE-GROUP", XmlFormatHelpers.ArNamespaceUrl);
	            ((IXmlFormat)ModeGroup).WriteAsXml(xmlWriter);
	            xmlWriter.WriteEndElement();
	        }
	    }

	    /// <summary>
	    /// Reads all XML elements from the given XmlReader and initializes members and
		/// collections of this instance.
		/// </summary>
		/// <param name="xmlReader">The XmlReader object which provides access to the XML data.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
		    base.ReadElementsFromXml(xmlReader);
			// The reader must be on the next child element after the base class has consumed its
			// own elements. Each block below reads one optional element in schema order and leaves
			// the reader on the following node, so this order must match the write order.
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
			    // The factory method already assigns VariationPoint and sets its parent; the
			    // assignment here is repeated with the same object.
			    VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// An empty element has no end tag, so the child loop is skipped and the single
				// Read below moves past it.
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
		                    xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
		                    xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
		                    xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
						{
							break;
						}
						else
						{
							// Any other node is handed to the shared handler, which must advance
							// the reader, or this loop never ends.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
	            // Moves past either the end tag reached by the loop or the empty element itself.
	            xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				// An empty SHORT-NAME-PATTERN leaves the property unchanged instead of setting an
				// empty string.
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
	            xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
			{
			    IsService = CreateIsService();
				((IXmlFormat)IsService).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
			{
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while(true)
					{
						if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
						{
							((IXmlFormat)Namespaces.AddNew()).ReadFromXml(xmlReader);
		                    xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
						{
							break;
						}
						else
						{
							// Any other node is handed to the shared handler, which must advance
							// the reader, or this loop never ends.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
						}
					}
				}
	            xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
			{
				// An empty SERVICE-KIND leaves HasServiceKind unchanged.
				if(!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
	                // Enum member names use underscores where the XML text uses hyphens, so the
	                // text is converted before parsing. An unparsable value leaves ServiceKind and
	                // HasServiceKind unchanged.
	                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out ServiceProviderEnum serviceKind, this, "ServiceKind"))
	                {
	                    ServiceKind = serviceKind;
	                }
				}
	            xmlReader.Read();
			}
			if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-GROUP")
			{
			    // CreateModeGroup is called with no short name, so the name comes from the XML
			    // read next.
			    ModeGroup = CreateModeGroup();
				((IXmlFormat)ModeGroup).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

	    #endregion
	}
}
