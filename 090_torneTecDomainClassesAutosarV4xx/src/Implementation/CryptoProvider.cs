/*
 * Models a cryptographic provider element that owns one documentation reference and a collection
 * of key slots, both created on first access. It extends its base class with short-name lookup,
 * visitor traversal, property access by name, child deletion and XML reading and writing. Property
 * access and XML reading and writing handle inherited members through the base class first and
 * then this type's two members. The XML writer and reader both handle the documentation reference
 * before KEY-SLOTS. CryptoProviderCollection is a list of providers that sets each added or
 * inserted item's parent to itself, finds items by short name and creates new providers through
 * the factory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>Gen CryptoProvider</summary>
	// CryptoProvider implementation class
	public class CryptoProvider : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ICryptoProvider
	{

	
		#region Constructors/Destructors

		/// <summary/>
		public CryptoProvider() : 
				base()
		{
		}
		
		/// <summary/>
		public CryptoProvider(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		/// <summary/>
		public CryptoProvider(string shortName) : 
				base(shortName)
		{
		}
		#endregion
		
		#region Methods
		
		/// <summary/>
		public IDocumentationObjectRef CryptoProviderDocumentationRef
		{
			// The reference is created on first read with this object as owner, so the getter
			// never returns null. An unset reference is an object whose TargetPath is empty, which
			// is how WriteElementsAsXml tells it apart.
			get
			{
				if (_cryptoProviderDocumentationRef == null)
				{
					_cryptoProviderDocumentationRef = new DocumentationObjectRef(this);
				}
				return _cryptoProviderDocumentationRef;
			}
		}
		
		/// <summary/>
		public ICryptoKeySlotCollection KeySlots
		{
			// The getter creates the collection on demand, so reading Count here or in
			// AcceptVisitor creates an empty collection as a side effect.
			get
			{
				if (_keySlots == null)
				{
					_keySlots = new CryptoKeySlotCollection(this);
				}
				return _keySlots;
			}
		}
		
		/// <summary/>
		public override   IAutosarReferrableObject this[string shortName] 
		{
			// Children are searched in a fixed order: key slots, description, admin data,
			// introduction, then annotations. The first non-null match wins, so a key slot named
			// "X" hides any other child named "X". Null members are skipped, and a name with no
			// match gives null.
			get
			{
				IAutosarReferrableObject localRef;
				localRef = this.KeySlots[shortName];
				if (localRef != null)
				{
					return localRef;
				}
				if (this.Desc != null)
				{
					localRef = this.Desc[shortName];
					if (localRef != null)
					{
						return localRef;
					}
				}
				if (this.AdminData != null)
				{
					localRef = this.AdminData[shortName];
					if (localRef != null)
					{
						return localRef;
					}
				}
				if (this.Introduction != null)
				{
					localRef = this.Introduction[shortName];
					if (localRef != null)
					{
						return localRef;
					}
				}
				localRef = this.Annotations[shortName];
				if (localRef != null)
				{
					return localRef;
				}
				return null;
			}
		}
		
		#region AcceptVisitor code
		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role of the object in the relationship</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
		    // A deleted object is not reported to the visitor, and none of its children are
		    // visited.
		    if (IsDeleted)
		    {
		        return;
		    }
		    visitor.Visit(this, role);
		    // The level is raised once for all children, and each child is visited only while
		    // CurrentLevel <= MaxLevel. For example, if CurrentLevel is 0 and MaxLevel is 0, the
		    // level becomes 1 here and no child is visited.
		    visitor.CurrentLevel++;
		    if (visitor.CurrentLevel <= visitor.MaxLevel && 0 < ShortNameFragments.Count)
		    {
		        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && null != LongName)
		    {
		        ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && null != Desc)
		    {
		        ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && null != AdminData)
		    {
		        ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && null != Introduction)
		    {
		        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && 0 < Annotations.Count)
		    {
		        ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
		    }
		    // The lazy getter never yields null, so this reference is always visited, even when it
		    // has no target.
		    if (visitor.CurrentLevel <= visitor.MaxLevel && null != CryptoProviderDocumentationRef)
		    {
		        ((IAutosarObjectBase) CryptoProviderDocumentationRef).AcceptVisitor(visitor, "CryptoProviderDocumentationRef");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && 0 < KeySlots.Count)
		    {
		        ((IAutosarObjectBase)KeySlots).AcceptVisitor(visitor, "KeySlots");
		    }
		    // The level is restored so the caller continues at the level it passed in.
		    visitor.CurrentLevel--;
		}
		#endregion
		#endregion
		
		#region ITypeDescription
		/// <summary>
		/// Gets the type descriptor of for the current type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			// The descriptor is built on first access and cached in a static field shared by all
			// instances. The two property descriptors are looked up by name in the interface
			// helper's descriptor.
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(CryptoProvider));
					_typeDescriptor.XsdName = "CRYPTO-PROVIDER";
					_typeDescriptor.QualifiedName = "CryptoProvider";
					_typeDescriptor.Description = "CryptoProvider implements cryptographic primitives (algorithms) supported by the stack. Implementation of this component may be software or hardware based (HSM/TPM).";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoProviderHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoProviderHelper.TypeDescriptor.PropertyDescriptors["CryptoProviderDocumentationRef"]);
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoProviderHelper.TypeDescriptor.PropertyDescriptors["KeySlots"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Gets the type descriptor of for the current type.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			// Returns the static descriptor, so an instance reports this type's metadata through
			// the virtual call.
			return TypeDescriptor;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets the value for a property specified by its name.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Inherited property names are resolved by the base first. Only when the base sets
			// found to false are the two names below checked, and any other name leaves found
			// false and returns null.
			object val = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return val;
			}
			switch (propertyName)
			{
				case "CryptoProviderDocumentationRef":
					found = true;
					return CryptoProviderDocumentationRef;
				case "KeySlots":
					found = true;
					return KeySlots;
				default:
					found = false;
					return null;
			}
		}
		
		/// <summary>
		/// Sets the value for a property specified by its name. <br/>
		/// This method doesn't throw an exception if the value is invalid.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Inherited names are set by the base first. Any name that neither the base nor this
			// switch handles returns false.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName)
			{
				case "CryptoProviderDocumentationRef":
				{
					// The documentation reference cannot be replaced through this method; naming
					// it always throws.
					throw new AutosarArgumentOutOfRangeException("Object reference property 'CryptoProvider.CryptoProviderDocumentationRef' is readonly.");
				}
				case "KeySlots":
				{
					// Assigning KeySlots replaces the contents: the collection is cleared, then
					// every item from the value is added in enumeration order.
					this.KeySlots.Clear();
					System.Collections.Generic.IEnumerator<ICryptoKeySlot> item = (value as System.Collections.Generic.IEnumerable<ICryptoKeySlot>).GetEnumerator();
					while(item.MoveNext())
					{
						this.KeySlots.Add(item.Current);
					}
					return true;
				}
				
			}
			return false;
		}
		#endregion
		#region Delete code
		
		/// <summary>
		/// Deletes a child from the Autosar object.
		/// </summary>
		/// <param name="objectToBeDeleted">The child which should be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null child has its own children deleted through DeleteChild(null) and is
			// marked deleted before it is detached below.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// The single-valued members are matched by reference and detached by setting them to
			// null.
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// For a null argument this last branch clears the key slots and the method returns
			// normally. A non-null object that matched none of the members reaches the else branch
			// and throws.
			if (objectToBeDeleted == null || this.KeySlots.Contains(objectToBeDeleted as ICryptoKeySlot))
			{
				((IAutosarObjectBase)this.KeySlots).DeleteChild(objectToBeDeleted);
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion
		#region Xml writing code
		
		/// <summary>
		/// Serializes the An object into XML format.
		/// </summary>
		/// <param name="xmlWriter">The XmlWriter to be used.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The reference element is written only when it has a non-empty target path, so an
			// unset reference produces no element.
			if (CryptoProviderDocumentationRef != null && !string.IsNullOrEmpty(CryptoProviderDocumentationRef.TargetPath))
			{
				xmlWriter.WriteStartElement("CRYPTO-PROVIDER-DOCUMENTATION-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)CryptoProviderDocumentationRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (0 < KeySlots.Count)
			{
				xmlWriter.WriteStartElement("KEY-SLOTS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
				// Each slot is cast to the concrete CryptoKeySlot class, so an item of another
				// ICryptoKeySlot implementation would throw InvalidCastException here.
				foreach (CryptoKeySlot child in KeySlots)
				{
				    xmlWriter.WriteStartElement("CRYPTO-KEY-SLOT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
				    child.WriteAsXml(xmlWriter);
				    xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		#endregion
		#region Xml reading code
		
		/// <summary>
		/// Intializes Autosar objects with the data from the XmlReader.
		/// </summary>
		/// <param name="xmlReader">The XmlReader to be used.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base consumes the inherited elements first. Each of this type's elements is then
			// checked once, in the same order the writer uses.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-PROVIDER-DOCUMENTATION-REF")
		    {
		        ((IXmlFormat)CryptoProviderDocumentationRef).ReadFromXml(xmlReader);
		        // Moves the reader past the reference element to the next sibling.
		        xmlReader.Read();
		    }
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-SLOTS")
		    {
		        // An empty <KEY-SLOTS/> has no end tag, so the loop is skipped and the final Read
		        // moves past it.
		        if (!xmlReader.IsEmptyElement)
		        {
		            xmlReader.Read();
		            while (true)
		            {
		                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CRYPTO-KEY-SLOT")
		                {
		                    ((IXmlFormat)KeySlots.AddNew()).ReadFromXml(xmlReader);
		                    xmlReader.Read();
		                    continue;
		                }
		                if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "KEY-SLOTS")
		                {
		                    break;
		                }
		                // Any other node goes to HandleUnexpectedXmlNode, and the loop then checks
		                // the reader's current node again.
		                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "KEY-SLOTS");
		            }
		        }
		        xmlReader.Read();
		    }
		}
		#endregion
	    #region Private fields

	    /// <summary>
	    /// These backing fields stay null until the matching getter first runs.
	    /// </summary>
	    private IDocumentationObjectRef _cryptoProviderDocumentationRef;
		private ICryptoKeySlotCollection _keySlots;
		private static ITypeDescriptor _typeDescriptor;

	    #endregion
	}
	
	/// <summary>Gen CryptoProviderCollection</summary>
	// CryptoProvider CryptoProviderCollection code
	public class CryptoProviderCollection : AutosarObjectCollection<ICryptoProvider>, ICryptoProviderCollection
	{
	    #region Constructors/Destructors
	
		/// <summary/>
		public CryptoProviderCollection() : 
				base()
		{
		}
		
		/// <summary/>
		public CryptoProviderCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		#endregion
	
		#region Methods
		
		/// <summary/>
		public ICryptoProvider this[string shortName] 
		{ 
			// Scans linearly and returns the first item whose ShortName equals the argument, or
			// null if there is none or the collection is empty.
			get
			{
				foreach (ICryptoProvider localRef in this)
				{
					if (localRef.ShortName == shortName)
					{
						return localRef;
					}
				}
				return null;
			}
			// The setter replaces the first item with that short name, or removes it when value is
			// null. If no item matches, a non-null value is appended and a null value does
			// nothing. For example, with ["A","B"], setting ["B"] to null removes index 1, and
			// setting ["C"] to p appends p.
			set
			{
				for (var i = 0; i < this.Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							value.ParentElement = this;
							return;
						}
						this.RemoveAt(i);
						return;
					}
				}
				if (value != null)
				{
					this.Add(value);
					value.ParentElement = this;
				}
		    }
		}
		/// <summary/>
		public new void Add(ICryptoProvider item)
		{
			// The parent is set after the base Add. Because this method hides the base one with
			// new, adding through a base-typed reference does not run this line.
			base.Add(item);
			item.ParentElement = this;
		}
		/// <summary>
		/// Adds a new CryptoProvider to end of the collection and returns it.
		/// </summary>
		/// <param name="shortName">If not null the ShortName property of the new object will be set to this value.</param>
		/// <returns>The new CryptoProvider object</returns>
		public ICryptoProvider AddNew(string shortName = null)
		{
		    // The provider is added first, which sets its parent, and the short name is assigned
		    // only afterwards, and only when one was given.
		    var result = V4xxMain.Factory.CreateCryptoProvider();
		    this.Add(result);
		    if (shortName != null)
		    {
		        result.ShortName = shortName;
		    }
		    return result;
		}
		/// <summary/>
		public new void Insert(int index, ICryptoProvider item)
		{
			// Like Add, this sets the item's parent only when called through this type.
			base.Insert(index, item);
			item.ParentElement = this;
		}
		
		/// <summary>
		/// This explicit interface member forwards to the collection's own Sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			this.Sort();
		}
		#endregion
	}
}
