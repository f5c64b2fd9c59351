/*
 * Models an imposition-time element that adds a blueprint-policy collection and a short-name
 * pattern string to the identifiable-object base. It wires both members into the base's generic
 * services: name lookup, depth-limited visitor traversal, reflective property get and set, child
 * deletion, and XML reading and writing. XML is written and read in one fixed order: base elements
 * first, then BLUEPRINT-POLICYS, then SHORT-NAME-PATTERN. The reader only matches the element at
 * its current position, so the two sections are optional but their order matters.
 * ImpositionTimeCollection is a list of these elements that makes each item added through it point
 * back at the collection as its parent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region class ImpositionTime

	/// <summary>
	/// This meta class represents one particular imposition time.
	/// </summary>
	public class ImpositionTime : AutosarIdentifiableObject
		, IImpositionTime
	{

		#region Constructors, Dispose

		/// <summary>
		/// Default constructor.
		/// </summary>
		public ImpositionTime()
			: base()
		{
		}

		/// <summary>
		/// Constructor with the parent element.
		/// </summary>
		public ImpositionTime(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Constructor with the short name.
		/// </summary>
		public ImpositionTime(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region Child collections

		/// <summary>
		/// Created with this element as parent on first access, so it never returns null. The
		/// indexer, visitor, deletion and XML code call Count or Contains on it without a null
		/// check, and doing so creates an empty collection.
		/// </summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

		#endregion

		#region Properties (other than child objects)

		/// <summary>
		/// Null means the pattern is absent: WriteElementsAsXml emits no SHORT-NAME-PATTERN element
		/// in that case.
		/// </summary>
		public string ShortNamePattern
		{
			get
			{
				return _shortNamePattern;
			}
			set
			{
				_shortNamePattern = value;
			}
		}
		private string _shortNamePattern;

		#endregion

		#region IAutosarObjectBase members

		/// <summary>
		/// Asks each child in turn (Desc, AdminData, Introduction, Annotations, BlueprintPolicys)
		/// and returns the first non-null match, so an earlier child shadows a later one with the
		/// same short name; returns null when none matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result = null;
				if (Desc != null)
				{
					result = ((IAutosarObject)Desc)[shortName];
					if (result != null)
						return result;
				}

				if (this.AdminData != null)
				{
					result = ((IAutosarObject)this.AdminData)[shortName];
					if (result != null)
						return result;
				}

				if (Introduction != null)
				{
					result = ((IAutosarObject)Introduction)[shortName];
					if (result != null)
						return result;
				}

				result = Annotations[shortName];
				if (result != null)
					return result;

				result = BlueprintPolicys[shortName];
				if (result != null)
					return result;


				return null;
			}
		}

		/// <summary>
		/// A deleted element skips itself and its whole subtree. Each child is visited only while
		/// CurrentLevel &lt;= MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 the
		/// increment makes it 1, so only this element is visited. Empty collections are not
		/// visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;

			visitor.Visit(this, role);
			// Raised before the children so they are visited one level deeper; the decrement at
			// the end restores the caller's level and must stay paired with this line.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
					LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
					Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
					this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
					Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
					Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (BlueprintPolicys.Count > 0)
					BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}
			visitor.CurrentLevel--;
		}

		#endregion

		#region Type descriptor

		/// <summary>
		/// Built on first access and then shared by every instance. Linking BaseTypeDescriptor lets
		/// inherited properties resolve through the base, and the two own property descriptors are
		/// reused from the IAtpBlueprint helper descriptor rather than created here.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ImpositionTime));
					_typeDescriptor.XsdName = "IMPOSITION-TIME";
					_typeDescriptor.QualifiedName = "ImpositionTime";
					_typeDescriptor.Description = "This meta class represents one particular imposition time.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized interface descriptors
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IImpositionTimeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// References to child elements
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
				}
				return _typeDescriptor;
			}
		}
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gives callers holding a base-typed reference this type's static descriptor through a
		/// virtual call.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region AutosarObjectBase members

		/// <summary>
		/// The base is asked first, so only names it does not know reach the two checks below. An
		/// unknown name yields null with found set to false. BlueprintPolicys is returned as the
		/// live collection object.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			var value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "BlueprintPolicys")
			{
				found = true;
				return this.BlueprintPolicys;
			}
			if (propertyName == "ShortNamePattern")
			{
				found = true;
				return this.ShortNamePattern;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// BlueprintPolicys is replaced: the collection is cleared, then each item of the given
		/// enumerable is added. If value is not an IEnumerable of policies, the as-cast gives null
		/// and GetEnumerator throws after the clear. For ShortNamePattern, a non-string value
		/// stores null.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
				return true;
			if (propertyName == "BlueprintPolicys")
			{
				this.BlueprintPolicys.Clear();
				var it = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
				while (it.MoveNext())
				{
					this.BlueprintPolicys.Add(it.Current);
				}
				return true;
			}
			if (propertyName == "ShortNamePattern")
			{
				this.ShortNamePattern = value as string;
				return true;
			}
			return false;
		}

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null target first has its own children deleted (DeleteChild(null)) and is
			// marked deleted. The first member holding it is then cleared, and the method returns.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// With a null argument no branch returns early, so every member is cleared in turn.
			// The last branch returns unconditionally, which means the exception below is reached
			// only for a non-null object that no member holds.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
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
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
				BlueprintPolicys.DeleteChild(objectToBeDeleted);
				return;
			}

			// Reached only when a non-null object was not found in any member.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region IXmlFormat implementation

		/// <summary>
		/// Base elements go first because ReadElementsFromXml consumes them in the same order
		/// before looking for BLUEPRINT-POLICYS; an empty collection writes no wrapper element.
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			#region BlueprintPolicys
			if (this.BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				// BLUEPRINT-POLICYS content
				var it = this.BlueprintPolicys.GetEnumerator();
				// Each inner loop writes a run of consecutive items of one kind. For example,
				// [Single, List]: the first pass writes Single, stops when Current becomes List,
				// and the second pass writes List.
				bool isNextElement = it.MoveNext();
				while (isNextElement)
				{
					// Reset so the outer loop ends unless one of the inner loops advanced the
					// enumerator during this pass.
					isNextElement = false;
					while (it.Current is IBlueprintPolicyList)
					{
						var value_bpl = (IBlueprintPolicyList)it.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)value_bpl).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						isNextElement = it.MoveNext();
					}
					while (it.Current is IBlueprintPolicyNotModifiable)
					{
						var value_bpnm = (IBlueprintPolicyNotModifiable)it.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)value_bpnm).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						isNextElement = it.MoveNext();
					}
					while (it.Current is IBlueprintPolicySingle)
					{
						var value_bps = (IBlueprintPolicySingle)it.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)value_bps).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						isNextElement = it.MoveNext();
					}
				}
				xmlWriter.WriteEndElement();
			}
			#endregion BlueprintPolicys
			#region ShortNamePattern
			// Tested on the field, so a null pattern writes nothing.
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
			#endregion ShortNamePattern
		}

		/// <summary>
		/// Expects the reader positioned on the first element after the base's elements. Each
		/// section is consumed only if its start tag is the current node.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			#region BlueprintPolicys
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Steps from the BLUEPRINT-POLICYS start tag to its first child node.
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							// The new policy is added to the collection before its content is
							// read; the kind is chosen by the element name.
							var value_bpl = ((IAtpBlueprint_BlueprintPolicysCollection)this.BlueprintPolicys).AddNewBlueprintPolicyList();
							((IXmlFormat)value_bpl).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							var value_bpnm = ((IAtpBlueprint_BlueprintPolicysCollection)this.BlueprintPolicys).AddNewBlueprintPolicyNotModifiable();
							((IXmlFormat)value_bpnm).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							var value_bps = ((IAtpBlueprint_BlueprintPolicysCollection)this.BlueprintPolicys).AddNewBlueprintPolicySingle();
							((IXmlFormat)value_bps).ReadFromXml(xmlReader);
							xmlReader.Read();
							continue;
						}
						else
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
						{
							// Leaves the reader on the wrapper's end tag; the Read after the loop
							// moves past it.
							break;
						}
						else
						{
							// Any other node, including whitespace or an unknown element, is
							// handed to this helper.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
				// Moves past either the end tag or, for an empty BLUEPRINT-POLICYS element, the
				// self-closing start tag.
				xmlReader.Read();
			}
			#endregion BlueprintPolicys
			#region ShortNamePattern
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Moves from the start tag onto the expected text node, which CheckTextNode
					// verifies.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// ReadContentAsString stops at the end tag, and the Read below moves past it.
					// An empty element leaves the previous pattern unchanged.
					this.ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			#endregion ShortNamePattern
		}

		#endregion
	}

	#endregion class ImpositionTime

	#region class ImpositionTimeCollection

	/// <summary>
	/// Keeps the list semantics of its base and sets ParentElement on items added through Add,
	/// Insert, AddNew or the indexer setter.
	/// </summary>
	public class ImpositionTimeCollection : AutosarObjectCollection<IImpositionTime>
		 , IImpositionTimeCollection
	{

		#region Constructor

		/// <summary>
		/// Default constructor.
		/// </summary>
		public ImpositionTimeCollection()
			: base()
		{
		}

		/// <summary>
		/// Constructor with the parent element.
		/// </summary>
		public ImpositionTimeCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Element access

		/// <summary>
		/// The getter scans linearly and returns the first item whose ShortName matches, or null.
		/// The setter replaces that item and reparents the new one, removes it when value is null,
		/// and appends value when nothing matches.
		/// </summary>
		public new IImpositionTime this[string shortName]
		{
			get
			{
				var it = GetEnumerator();
				while (it.MoveNext())
				{
					if (it.Current.ShortName == shortName)
						return it.Current;
				}
				return null;
			}
			set
			{
				for (int i = 0; i < this.Count; i++)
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
							this.RemoveAt(i);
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

		#endregion

		#region Add methods

		/// <summary>
		/// The cast makes the call go to List.Add; calling Add directly would resolve to this
		/// method and recurse.
		/// </summary>
		public void Add(IImpositionTime item)
		{
			((List<IImpositionTime>)this).Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// The factory is given a null parent because Add sets the parent. The short name is
		/// assigned only when one is supplied.
		/// </summary>
		public IImpositionTime AddNew(string shortName = null)
		{
			var newObj = V4xxMain.Factory.CreateImpositionTime(null);
			this.Add(newObj);
			if (shortName != null)
				newObj.ShortName = shortName;
			return newObj;
		}

		public void Insert(int index, IImpositionTime item)
		{
			((List<IImpositionTime>)this).Insert(index, item);
			item.ParentElement = this;
		}

		#endregion

		#region ISortableCollection members

		/// <summary>
		/// Uses the default comparer of the element type; List.Sort throws
		/// InvalidOperationException when the elements provide no comparison.
		/// </summary>
		void ISortableCollection.Sort()
		{
			((List<IImpositionTime>)this).Sort();
		}

		#endregion

	}

	#endregion class ImpositionTimeCollection

}
