/*
 * Defines two AUTOSAR model element classes and a typed collection for the first.
 * DocumentElementScope carries an alternative name, an in-scope text value checked against boolean
 * facets, a lazily created traceable reference and a lazily created list of tailoring references.
 * Both element classes plug into the model's shared machinery in the same way: short-name lookup
 * through Desc, AdminData, Introduction and Annotations; depth-limited visitor traversal; get and
 * set by property name; recursive child deletion; and, for DocumentElementScope, XML writing and
 * reading in one fixed element order. DocumentElementScopeCollection reparents items to itself
 * when they are added through Add, Insert, AddNew or the string indexer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.V4xx;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region DocumentElementScope
	/// <summary>
	/// The debugger shows the short name and the runtime type's base type name, which is
	/// AutosarIdentifiableObject for a plain DocumentElementScope.
	/// </summary>
	[DebuggerDisplay("{ShortName} - {GetType().BaseType.Name}")]
	public class DocumentElementScope : AutosarIdentifiableObject, IDocumentElementScope
	{
	    #region Member variables
		/// <summary>
		/// A null value means no ALTERNATIVE-NAME element is written; an empty string still writes
		/// an empty element.
		/// </summary>
		private string _alternativeName;
		/// <summary>
		/// Kept as raw text rather than bool, so a value that fails the facet check is still stored
		/// and written back; null omits IN-SCOPE.
		/// </summary>
		private string _inScope;
		/// <summary>
		/// Has no setter and is created on first read of CustomDocumentElementRef, with this
		/// instance as owner.
		/// </summary>
		private ITraceableObjectRef _customDocumentElementRef;
		/// <summary>
		/// Created on first read of TailoringRefs; after that it is replaced only by clearing and
		/// refilling it.
		/// </summary>
		private IDataFormatElementReferenceObjectRefCollection _tailoringRefs;

		#endregion // Member variables
#region Constructors

		public DocumentElementScope()
		{
		}

		public DocumentElementScope(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Creates a new instance of DocumentElementScope
		/// </summary>
		/// <param name="shortName">short name of the new instance</param>
		public DocumentElementScope(string shortName)
			: base(shortName)
		{
		}

		#endregion // Constructors

		public string AlternativeName
		{ 
			get
			{
					return _alternativeName;
			}
			set
			{
					_alternativeName = value;
			}
		}
		public string InScope
		{ 
			get
			{
					return _inScope;
			}
			// The facet check only reports: on a mismatch a pattern-constraint message goes to the
			// validator, and the value is assigned anyway.
			set
			{
				bool match = DomainClassHelpers.CheckBooleanFacets(value);
				if (!match)
				{
					FoundationMain.Validator.SubmitMessage(this,
							FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "InScope", value, null));
				}
				_inScope = value;
			}
		}
		public ITraceableObjectRef CustomDocumentElementRef
		{ 
			get
			{
				// Any read of the property creates the reference, so visiting, writing or
				// GetPropertyValue also creates it as a side effect and the getter never returns
				// null.
				if (_customDocumentElementRef == null)
				{
					_customDocumentElementRef = new TraceableObjectRef(this);
				}
		
				return _customDocumentElementRef;
			}
		}
		public IDataFormatElementReferenceObjectRefCollection TailoringRefs
		{ 
			get
			{
				if (_tailoringRefs == null)
				{
					_tailoringRefs = new DataFormatElementReferenceObjectRefCollection(this);
				}
		
				return _tailoringRefs;
			}
		}

		#region Additional members
		/// <summary>
		/// Searches Desc, AdminData, Introduction and Annotations in that order and returns the
		/// first non-null hit, or null if none has it. If both Desc and Annotations know a name,
		/// the Desc result wins. CustomDocumentElementRef and TailoringRefs are not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				//
				// Check Desc
				//

				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				
				//
				// Check AdminData
				//

				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}

				//
				// Check Introduction
				//

				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				
				//
				// Check Annotations
				//
				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				
				return null;
			}
		}
		#endregion // Additional members
		#region IAutosarObjectBase members

		/// <summary>
		/// A deleted node stops the walk here, so its whole subtree is skipped. Otherwise the node
		/// is visited at the current level, and each child is visited one level deeper, with roles
		/// in a fixed order. For example, with CurrentLevel 0 and MaxLevel 0, only this node is
		/// visited: the level becomes 1 before any child is tested.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
        	
			visitor.Visit(this, role);

			// This increment must stay paired with the decrement at the end; otherwise siblings
			// visited afterwards would see a drifted depth.
			visitor.CurrentLevel++;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			// Empty collections are skipped, so the visitor never sees an empty Annotations or
			// TailoringRefs role.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// The getter creates the reference, so this test passes whenever the depth limit
			// allows, and an empty reference is visited too.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (CustomDocumentElementRef != null))
			{
				CustomDocumentElementRef.AcceptVisitor(visitor, "CustomDocumentElementRef");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (TailoringRefs.Count > 0))
			{
				TailoringRefs.AcceptVisitor(visitor, "TailoringRefs");
			}
			visitor.CurrentLevel--;
		}
		#endregion // IAutosarObjectBase members
		#region IAutosarObject and ITypeDescriptor members

		#region TypeDescriptor
		/// <summary>
		/// Shared by all instances; it is built on the first read of TypeDescriptor and reused
		/// afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DocumentElementScope));
					_typeDescriptor.XsdName = @"DOCUMENT-ELEMENT-SCOPE";
					_typeDescriptor.QualifiedName = @"DocumentElementScope";
					_typeDescriptor.Description = @"Specifies if a specification element such as a requirement, specification, deliverable, artifact, task definition or activity is in scope of this data exchange point. The DocumentElementScope may reference all specification elements that have a name or ID. The only exception are Meta Classes, Meta Attribute and constraints which are handled in the Data Format Tailoring section of the Profile of Data Exchange Point. Elements of Autosar specification documents are referenced via their ID (requirement, specification items) or name (deliverable, artifact, task definition or activity)";
					// Chaining to the base descriptor lets inherited properties be described there
					// instead of repeated here.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
		
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentElementScopeHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
		
					// The four own property descriptors are looked up by name in the interface
					// helpers' descriptors, so each of those helpers must hold an entry with
					// exactly these keys or the indexer lookup fails when the descriptor is first
					// built.
					_typeDescriptor.PropertyDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor.PropertyDescriptors["AlternativeName"]);

					_typeDescriptor.PropertyDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor.PropertyDescriptors["InScope"]);

					_typeDescriptor.PropertyDescriptors.Add(IDocumentElementScopeHelper.TypeDescriptor.PropertyDescriptors["CustomDocumentElementRef"]);

					_typeDescriptor.PropertyDescriptors.Add(IDocumentElementScopeHelper.TypeDescriptor.PropertyDescriptors["TailoringRefs"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Inherited names are resolved by the base first, and found is set true only when a name
		/// is matched. Reading CustomDocumentElementRef or TailoringRefs this way creates them if
		/// they were not created yet.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

		
			if (propertyName == "AlternativeName")
			{
				found = true;
				return AlternativeName;
			}
			if (propertyName == "InScope")
			{
				found = true;
				return InScope;
			}
			if (propertyName == "CustomDocumentElementRef")
			{
				found = true;
				return CustomDocumentElementRef;
			}
			if (propertyName == "TailoringRefs")
			{
				found = true;
				return TailoringRefs;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// The base gets the first chance, and an unknown name returns false. AlternativeName and
		/// InScope are assigned with an as-cast, so a non-string value becomes null. InScope goes
		/// through its validating setter.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

		
			if (propertyName == "AlternativeName")
			{
				AlternativeName = value as string;
				return true;
			}
			if (propertyName == "InScope")
			{
				InScope = value as string;
				return true;
			}
			if (propertyName == "CustomDocumentElementRef")
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DocumentElementScope.CustomDocumentElementRef' is readonly.");
			// TailoringRefs is cleared before the value is enumerated. A value that is not an
			// IEnumerable of IDataFormatElementReferenceObjectRef therefore leaves it empty and
			// then throws NullReferenceException. Passing TailoringRefs itself also ends with an
			// empty list, because the source is emptied before it is read.
			if (propertyName == "TailoringRefs")
			{
				TailoringRefs.Clear();
				IEnumerator<IDataFormatElementReferenceObjectRef> iter = (value as IEnumerable<IDataFormatElementReferenceObjectRef>).GetEnumerator();
				while (iter.MoveNext())
				{
					TailoringRefs.Add(iter.Current);
				}
				return true;
			}

			return false;
		}
#endregion // TypeDescriptor
		#region DeleteChild method

		/// <summary>
		/// For a non-null argument, the child's own subtree is emptied and the child is marked
		/// deleted before the code looks for the slot that holds it; the first matching slot is
		/// cleared and the method returns. The child is already marked deleted when the method
		/// throws because no slot matched. CustomDocumentElementRef has no branch, so passing it
		/// reaches the exception.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null into the child's DeleteChild makes it clear all of its own
				// children, which gives a depth-first teardown of the subtree.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
		
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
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
			// This is the last branch, so a null argument returns here unconditionally after
			// clearing the tailoring references.
			if (objectToBeDeleted == null || TailoringRefs.Contains(objectToBeDeleted as IDataFormatElementReferenceObjectRef))
			{
        		TailoringRefs.DeleteChild(objectToBeDeleted);
				return;
			}

			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion // DeleteChild method
		#endregion // IAutosarObject and ITypeDescriptor members

		#region Xml format handling
        #region Write Xml content
		/// <summary>
		/// The base writes the inherited elements first. The own elements follow in the same order
		/// that ReadElementsFromXml expects them, so the two methods must change together.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			
			if (_alternativeName != null)
			{
				xmlWriter.WriteStartElement(@"ALTERNATIVE-NAME",
												XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AlternativeName);
				xmlWriter.WriteEndElement();
			}

			if (_inScope != null)
			{
				xmlWriter.WriteStartElement(@"IN-SCOPE",
												XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(InScope);
				xmlWriter.WriteEndElement();
			}
			
			// The getter has created the reference by this point, so the null test is passed; a
			// reference whose TargetPath is null or empty produces no element at all.
			if ((CustomDocumentElementRef != null) && (!String.IsNullOrEmpty(CustomDocumentElementRef.TargetPath)))
			{
				xmlWriter.WriteStartElement(@"CUSTOM-DOCUMENT-ELEMENT-REF",
												XmlFormatHelpers.ArNamespaceUrl);
				CustomDocumentElementRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		
			// The wrapper element is written only when at least one item exists, and each item
			// gets its own TAILORING-REF element inside it.
			if (TailoringRefs.Count > 0)
			{
				xmlWriter.WriteStartElement(@"TAILORING-REFS",
												XmlFormatHelpers.ArNamespaceUrl);
				foreach (IDataFormatElementReferenceObjectRef curItem in TailoringRefs)
				{
					xmlWriter.WriteStartElement(@"TAILORING-REF",
										XmlFormatHelpers.ArNamespaceUrl);
					curItem.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		#endregion // Write Xml content
		#region Read Xml content
		/// <summary>
		/// Each optional element is taken only if the reader currently sits on its start tag, in
		/// the fixed order shown. An element that is absent or appears out of order is not matched,
		/// and the reader is left on it when the method returns.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
		
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"ALTERNATIVE-NAME"))
			{
				// An empty element such as <ALTERNATIVE-NAME/> leaves the property unchanged
				// instead of setting an empty string. Otherwise the reader steps onto the text,
				// ReadContentAsString consumes it and stops at the end tag, and the Read after
				// this block moves past that tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"ALTERNATIVE-NAME");
					AlternativeName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"IN-SCOPE"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, @"IN-SCOPE");
					// Because the value goes through the InScope setter, text in the file that
					// fails the facet check is reported to the validator but still kept.
					InScope = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"CUSTOM-DOCUMENT-ELEMENT-REF"))
			{
				CustomDocumentElementRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		
			// The loop advances only through the TAILORING-REF branch or through
			// HandleUnexpectedXmlNode, so it ends only if that handler moves the reader forward or
			// throws.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"TAILORING-REFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"TAILORING-REF"))
						{
							// AddNew creates the item through Add, so it is parented to the
							// collection before it reads its own content.
							TailoringRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"TAILORING-REFS"))
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"TAILORING-REFS");
						}
					}
				}
				// This Read moves past either the empty <TAILORING-REFS/> element or the closing
				// tag the loop stopped on.
				xmlReader.Read();
			}
		}
		#endregion // Read Xml content
		#endregion // Xml format handling
	}
		#endregion // DocumentElementScope
		#region DocumentElementScopeCollection
	[DebuggerDisplay("Count={Count}")]
	public class DocumentElementScopeCollection : AutosarObjectCollection<IDocumentElementScope>
		, IDocumentElementScopeCollection
	{
		#region Constructor

		public DocumentElementScopeCollection()
			: base()
		{
		}

		public DocumentElementScopeCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion // Constructor

		#region List members
		/// <summary>
		/// Both get and set scan from index 0 and act only on the first item whose ShortName equals
		/// the key; get returns null when nothing matches.
		/// </summary>
		public new IDocumentElementScope this[string shortName]
		{
			get
			{
				foreach (IDocumentElementScope curItem in this)
				{
					if (curItem.ShortName == shortName)
					{
						return curItem;
					}
				}
				return null;
			}
			// On a match, a non-null value replaces the item and null removes it. With no match, a
			// non-null value is appended, and null does nothing. The value's own ShortName is not
			// changed, so an item stored under key "A" keeps whatever name it already had.
			set
			{
			for (int i = 0; i < Count; i++)
			{
				if (this[i].ShortName == shortName)
				{
					if (value != null)
					{
						this[i] = value;
						value.ParentElement = this;
					}
					else
					{
						RemoveAt(i);
					}
					return;
				}
			}
			if (value != null)
			{
				Add(value);
				value.ParentElement = this;
			}
			}
		}

		/// <summary>
		/// Hides rather than overrides the base method, so a call made through a reference typed as
		/// the base collection runs base.Add and skips the parent assignment.
		/// </summary>
		public new void Add(IDocumentElementScope item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		/// <summary>
		/// The item is added, and so parented, before the short name is set. A null shortName
		/// leaves the name the factory gave it.
		/// </summary>
		public IDocumentElementScope AddNew(string shortName = null)
		{
			IDocumentElementScope newItem = V4xxMain.Factory.CreateDocumentElementScope();
			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}
		
		/// <summary>
		/// Like Add, this reparents only when called through this collection's own type.
		/// </summary>
		public new void Insert(int index, IDocumentElementScope item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion // List members
        #region ISortableCollection members
		void ISortableCollection.Sort()
		{
			Sort();
		}
        #endregion // ISortableCollection members
	}
	#endregion // DocumentElementScopeCollection
	#region DoIpActivationLineNeeds
	/// <summary>
	/// An element class with no properties of its own; lookup, visiting, deletion and property
	/// access cover only what AutosarIdentifiableObject supplies.
	/// </summary>
	[DebuggerDisplay("{ShortName} - {GetType().BaseType.Name}")]
	public class DoIpActivationLineNeeds : AutosarIdentifiableObject, IDoIpActivationLineNeeds
	{

		#region Constructors

		public DoIpActivationLineNeeds()
		{
		}

		public DoIpActivationLineNeeds(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Creates a new instance of DoIpActivationLineNeeds
		/// </summary>
		/// <param name="shortName">short name of the new instance</param>
		public DoIpActivationLineNeeds(string shortName)
			: base(shortName)
		{
		}

		#endregion // Constructors

		#region Additional members
		/// <summary>
		/// Uses the same search order as DocumentElementScope, Desc then AdminData then
		/// Introduction then Annotations, and returns null if none of them has the name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				//
				// Check Desc
				//

				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
					{
						return result;
					}
				}
				
				//
				// Check AdminData
				//

				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
					{
						return result;
					}
				}

				//
				// Check Introduction
				//

				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
					{
						return result;
					}
				}
				
				//
				// Check Annotations
				//
				result = Annotations[shortName];
				if (result != null)
				{
					return result;
				}
				
				return null;
			}
		}
		#endregion // Additional members
		#region IAutosarObjectBase members

		/// <summary>
		/// Visits the node, then the inherited children one level deeper, while the level is within
		/// MaxLevel; a deleted node and its subtree are skipped.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
        	
			visitor.Visit(this, role);

			visitor.CurrentLevel++;
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
			{
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
			{
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
			{
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
			{
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
			{
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			visitor.CurrentLevel--;
		}
		#endregion // IAutosarObjectBase members
		#region IAutosarObject and ITypeDescriptor members

		#region TypeDescriptor
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Only interface descriptors are registered and no property descriptors are
					// added here, so every property comes from the base descriptor chain.
					_typeDescriptor = new TypeDescriptor(typeof(DoIpActivationLineNeeds));
					_typeDescriptor.XsdName = @"DO-IP-ACTIVATION-LINE-NEEDS";
					_typeDescriptor.QualifiedName = @"DoIpActivationLineNeeds";
					_typeDescriptor.Description = @"A DoIP entity needs to be informed when an external tester is attached or activated. The DoIpActivationServiceNeeds specifies the trigger for such an event. Examples would be a Pdu via a regular communication bus, a PWM signal, or an I/O. For details please refer to the ISO 13400.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
		
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpActivationLineNeedsHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpServiceNeedsHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);

					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Every name is left to the base; anything it does not resolve comes back as null with
		/// found false.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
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

		
			return false;
		}
#endregion // TypeDescriptor
		#region DeleteChild method

		/// <summary>
		/// Deletion follows the same scheme as in DocumentElementScope. Here the Annotations branch
		/// is the last one and returns unconditionally, which ends a null-argument clear after all
		/// inherited children are removed.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
		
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
				return;
			}

			// This is reached only for a non-null object that none of the inherited slots hold,
			// and by then it has already been marked deleted.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion // DeleteChild method
		#endregion // IAutosarObject and ITypeDescriptor members

		#region Xml format handling
		#endregion // Xml format handling
	}
		#endregion // DoIpActivationLineNeeds
}
