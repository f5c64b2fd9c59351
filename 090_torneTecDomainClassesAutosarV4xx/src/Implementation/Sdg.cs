using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of <see cref="ISdg"/> (global/local contextualization)
	/// </summary>
	public class Sdg : AutosarObject,
		ISdg
	{
		private string _gid;
		private ISdgCaption _sdgCaption;
		private ISdgCaptionObjectRef _sdgCaptionRef;
		private ISdg_ChoiceItemsCollection _choiceItems;
		private IVariationPoint _variationPoint;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Initializes a new instance of <see cref="Sdg"/>.
		/// </summary>
		public Sdg()
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="Sdg"/> with the specified parent.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public Sdg(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region Public members of ISdg

		/// <summary>
		/// Gets or sets the value of the GID attribute.
		///  </summary>
		public string Gid
		{
			get{ return _gid;}
			set{ _gid = value;}
		}

		/// <summary>
		/// Gets or sets the value of the SDG-CAPTION property.
		/// (SdgCaption)
		///  </summary>
		public ISdgCaption SdgCaption
		{
			get
			{
				return _sdgCaption;
			}
			set
			{
				_sdgCaption = value;
				// The new child is told its owner so that lookups and deletion can walk upward.
				// Assigning null only clears the slot.
				if (value != null) { 
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Returns the current value of the SDG-CAPTION-REF property.
		/// (SdgCaptionRef)
		///  </summary>
		public ISdgCaptionObjectRef SdgCaptionRef 
		{
			get
			{
				// The reference is created on first access with this object as its parent. Callers
				// never get null, and the visitor and the writer always see an instance.
				if (_sdgCaptionRef == null) {
					_sdgCaptionRef = new SdgCaptionObjectRef(this);
				}
				return _sdgCaptionRef;
			}
		}

		/// <summary>
		/// Returns the collection of <see cref="ISdg_ChoiceItem"/>
		/// stored in <see cref="ISdg"/>.
		///  </summary>
		public ISdg_ChoiceItemsCollection ChoiceItems
		{
			get
			{
				// The collection is created on first access with this object as its owner, so an
				// Sdg with no items still returns an empty collection.
				if (_choiceItems == null) {
					_choiceItems = new Sdg_ChoiceItemsCollection(this);
				}
				return _choiceItems;
			}
		}

		/// <summary>
		/// Gets or sets the value of the VARIATION-POINT property.
		/// (VariationPoint)
		///  </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// The same parent linkage applies here as for SdgCaption.
				if (value != null) { 
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		#endregion // of ISdg

		#region Public Members of IAutosarObject

		/// <summary>
		/// Retrieves the <see cref="IAutosarReferrableObject"/> with the specified short name from the current <see cref="IAutosarObject"/>. If the object could not be found, <c>null</c> is returned.
		/// </summary>
		/// <param name="shortName">The short name of the research object.</param>
		/// <returns>Returns the <see cref="IAutosarReferrableObject"/> with the specified short name from the current <see cref="IAutosarObject"/>.</returns> 
		public override IAutosarReferrableObject this[string shortName] 
		{
			// Matches are searched in this order: caption, choice items, then the variation
			// point's own subtree. The first match wins, so a caption with the same short name
			// hides any later match.
			get 
			{
				if (SdgCaption != null && ((IAutosarReferrableObject)SdgCaption).ShortName == shortName) {
					return SdgCaption;
				}
				IAutosarReferrableObject result = ChoiceItems[shortName];
				if (result != null) {
					return result;
				}
				if (VariationPoint != null) {
					result = ((IAutosarObject)VariationPoint)[shortName];
					if (result != null) {
						return result;
					}
				}

				return null;
			}
		}

		#endregion

		/// <summary>
		/// Creates a new object of type <see cref="ISdgCaption"/>. This object is also observed by the <see cref="ISdg"/>.
		/// </summary>
		/// <returns>Returns the new object of type <see cref="ISdgCaption"/>.</returns>
		public ISdgCaption CreateSdgCaption()
		{
			// The factory is given no parent, and the property setter then attaches the new
			// caption to this object. Any earlier caption is replaced.
			SdgCaption = V4xxMain.Factory.CreateSdgCaption(null);
			return SdgCaption;
		}

		/// <summary>
		/// Creates a new object of type <see cref="IVariationPoint"/>. This object is also observed by the <see cref="ISdg"/>.
		/// </summary>
		/// <returns>Returns the new object of type <see cref="IVariationPoint"/>.</returns>
		public IVariationPoint CreateVariationPoint()
		{
			// The new variation point replaces any earlier one and is attached to this object
			// through the setter.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#region Public members of IAutosarOperation

		/// <summary>
		/// Accepts the specified visitor in order to visit the current <see ref="IAutosarObjectBase">object</see>.
		/// </summary>
		/// <remarks>
		/// For each object that shall be visited, the method <see cref="IVisitor.Visit(IAutosarObject, string)">Visit</see> 
		/// of the specified <see cref="IVisitor">visitor</see> is called. 
		/// </remarks>
		/// <param name="visitor">The <see cref="IVisitor">visitor</see> that visits the object.</param>
		/// <param name="role">The role in which the object should be visited.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with its whole subtree.
			if (IsDeleted == true) {
				return;
			}
			visitor.Visit<Sdg>(this, role);
			
			// Children are visited one level deeper. Each child is checked against MaxLevel on its
			// own, and the level is lowered again at the end so sibling objects see the depth they
			// started with.
			visitor.CurrentLevel++;
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{if (SdgCaption != null)
				((IAutosarObjectBase)SdgCaption).AcceptVisitor(visitor, "SdgCaption");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{if (SdgCaptionRef != null)
				((IAutosarObjectBase)SdgCaptionRef).AcceptVisitor(visitor, "SdgCaptionRef");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{if (ChoiceItems.Count > 0)
				((IAutosarObjectBase)ChoiceItems).AcceptVisitor(visitor, "ChoiceItems");
			}
			if(visitor.CurrentLevel <= visitor.MaxLevel)
			{if (VariationPoint != null)
				((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}
		#endregion // of IAutosarOperation

		#region IAutosarObject realizations

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor"/> of this <see cref="IAutosarObject"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor{
			get {
				// The descriptor is built once on first access and shared by all instances. Its
				// property descriptors are taken from the interface helpers rather than defined
				// here.
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(Sdg));
					_typeDescriptor.XsdName = "SDG";
					_typeDescriptor.QualifiedName = "Sdg";
					_typeDescriptor.Description = "Sdg (SpecialDataGroup) is a generic model which can be used to keep arbitrary information which is not explicitly modeled in the meta-model. Sdg can have various contents as defined by sdgContentsType. Special Data should only be used moderately since all elements should be defined in the meta-model. Thereby SDG should be considered as a temporary solution when no explicit model is available. If an sdgCaption is available, it is possible to establish a reference to the sdg structure.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISdgHelper.TypeDescriptor.PropertyDescriptors["Gid"]);
					_typeDescriptor.PropertyDescriptors.Add(ISdgHelper.TypeDescriptor.PropertyDescriptors["SdgCaption"]);
					_typeDescriptor.PropertyDescriptors.Add(ISdgHelper.TypeDescriptor.PropertyDescriptors["SdgCaptionRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISdgHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the  <see cref="ITypeDescriptor"/> of this <see cref="IAutosarObject"/>.
		/// </summary>
		/// <returns>The type descriptor of this <see cref="IAutosarObject"/>.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Returns the value of the property specified by its name.
		/// If the specified property doesn't exist, <c>null</c> is returned.
		/// </summary>
		/// <param name="propertyName">The name of the property whose value is to be returned.</param>
		/// <param name="found">Returns if the property specified by its name is found.</param>
		/// <returns>The value of the property specified by its name.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are looked up first, so a base property with the same name takes
			// precedence over the ones below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found == true) {
				return result;
			}
			if (propertyName == "Gid") {
				found = true;
				return Gid;
			}
			if (propertyName == "SdgCaption") {
				found = true;
				return SdgCaption;
			}
			if (propertyName == "SdgCaptionRef") {
				found = true;
				return SdgCaptionRef;
			}
			if (propertyName == "ChoiceItems") {
				found = true;
				return ChoiceItems;
			}
			if (propertyName == "VariationPoint") {
				found = true;
				return VariationPoint;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of a property specified by its name. Including related side effects.
		/// The return value is a boolean indicating if the value of the property could be set or not.
		/// </summary>
		/// <param name="propertyName">The name of the property where the value is to be set.</param>
		/// <param name="value">The value to be set.</param>
		/// <returns><c>true</c> if the value of the specified property could be set; otherwise <c>false</c>.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance to handle the name, in the same way as the
			// lookup in GetPropertyValue.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Gid") {
				// A value of another type becomes null through "as".
				Gid = value as string;
				return true;
			}
			if (propertyName == "SdgCaption") {
				SdgCaption = value as ISdgCaption;
				return true;
			}
			// The reference instance is owned by this object and cannot be replaced. Its target is
			// changed through the reference itself.
			if (propertyName == "SdgCaptionRef") {
				throw new AutosarArgumentOutOfRangeException("Object reference property 'Sdg.SdgCaptionRef' is readonly.");
			}
			if (propertyName == "ChoiceItems") {
				// The existing items are removed before the given sequence is copied in, so the
				// result holds exactly the new items.
				ChoiceItems.Clear();
				System.Collections.Generic.IEnumerator<ISdg_ChoiceItem> etor = (value as System.Collections.Generic.IEnumerable<ISdg_ChoiceItem>).GetEnumerator();
				while (etor.MoveNext())
				{
					ISdg_ChoiceItem current = etor.Current;
					ChoiceItems.Add(current);
				}
				return true;
			}
			if (propertyName == "VariationPoint") {
				VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes the specified child from the current <see cref="IAutosarObjectBase">object</see>.
		/// </summary>
		/// <param name="objectToBeDeleted">The <see cref="IAutosarObjectBase">object</see> to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The child's own children are cleared and the child is marked deleted before it is
			// detached from this object.
			if (objectToBeDeleted != null) {
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || SdgCaption == objectToBeDeleted) {
				SdgCaption = null;
				if (objectToBeDeleted != null) return;
			}
			// The "as" cast yields null for objects that are not choice items, and Contains is
			// then asked about null.
			if (objectToBeDeleted == null || ChoiceItems.Contains(objectToBeDeleted as ISdg_ChoiceItem)) {
				((IAutosarObjectBase)ChoiceItems).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
				VariationPoint = null;
				return;
			}
			// This is reached only when the object belongs to none of the slots.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region IComparable methods
		/// <summary>
		/// Determines whether the <see cref="IAutosarObject"/> objects are identical.
		/// </summary>
		/// <param name="obj">The object to compare with.</param>
		/// <returns>For details see <see cref="System.IComparable.CompareTo"/>.</returns>
		public override int CompareTo(object obj)
		{
			// A null argument sorts after this object. An object that is not an ISdg is compared
			// by the base rules only.
			ISdg sdg = obj as ISdg;
			if (sdg == null) {
				if (obj == null) {
					return 1;
				}
				return base.CompareTo(obj);
			}

			// Gid is compared first. If both values are set and they differ, that decides the
			// order. If only one side has a Gid, that side sorts later. Equal or absent Gids fall
			// through to the base comparison.
			if (Gid != null && sdg.Gid != null) {
				int result = string.Compare(Gid, sdg.Gid, FoundationMain.StringComparisonMode);
				if (result != 0) {
					return result;
				}
			}
			else if (Gid != null) { 
				return 1;
			}
			else if (sdg.Gid != null) {
				return -1;
			}

			return base.CompareTo(obj);
		}
		#endregion // of IComparable

		#region Write and read XML

		/// <summary>
		/// Writes the XML representation of this <see cref="IAutosarObject"/> base part as XML attributes into the specified <see cref="XmlWriter"/>.
		/// </summary>
		/// <param name="xmlWriter">The <see cref="XmlWriter"/> into which the attributes should be written.</param>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// When Gid is null, the GID attribute is left out completely.
			if (Gid!=null)
			{
				xmlWriter.WriteStartAttribute("GID");
				xmlWriter.WriteString(Gid);
				xmlWriter.WriteEndAttribute();

			}
		}

		/// <summary>
		/// Writes the XML representation of this <see cref="IAutosarObject"/> base part as XML elements into the specified <see cref="XmlWriter"/>.
		/// </summary>
		/// <param name="xmlWriter">The <see cref="XmlWriter"/> into which the elements should be written.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			
			if (SdgCaption!=null)
			{
				xmlWriter.WriteStartElement("SDG-CAPTION",XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SdgCaption).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// SdgCaptionRef is never null because its getter creates it on first access. A
			// reference with an empty target path is therefore left out of the output.
			if (SdgCaptionRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)SdgCaptionRef).TargetPath)) 
			{
				xmlWriter.WriteStartElement("SDG-CAPTION-REF",XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SdgCaptionRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (ChoiceItems.Count > 0) 
			{
				IEnumerator<ISdg_ChoiceItem> etor = ChoiceItems.GetEnumerator();
				bool isCurrent = etor.MoveNext();
				while (isCurrent)
				{
					isCurrent = false;
					// Items are written in runs by kind, in the fixed order SDX-REF, SDXF, SD,
					// SDG, SDF, and each run ends when the kind changes. The outer loop starts the
					// cycle again while the enumerator still has items, so mixed sequences such as
					// SD, SDX-REF, SD keep their original order.
					while(etor.Current is IReferrableObjectRef)
					{
						IReferrableObjectRef refObj = (IReferrableObjectRef)etor.Current;
						xmlWriter.WriteStartElement("SDX-REF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)refObj).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						isCurrent = etor.MoveNext();
					}
					while(etor.Current is IReferrableRefConditional)
					{
						IReferrableRefConditional refObj = (IReferrableRefConditional)etor.Current;
						xmlWriter.WriteStartElement("SDXF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)refObj).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						isCurrent = etor.MoveNext();
					}
					while(etor.Current is ISd)
					{
						ISd refObj = (ISd)etor.Current;
						xmlWriter.WriteStartElement("SD", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)refObj).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						isCurrent = etor.MoveNext();
					}
					while(etor.Current is ISdg)
					{
						ISdg refObj = (ISdg)etor.Current;
						xmlWriter.WriteStartElement("SDG", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)refObj).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						isCurrent = etor.MoveNext();
					}
					while(etor.Current is ISdf)
					{
						ISdf refObj = (ISdf)etor.Current;
						xmlWriter.WriteStartElement("SDF", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)refObj).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						isCurrent = etor.MoveNext();
					}
				}
			}
			
			if (VariationPoint!=null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT",XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the XML representation of this <see cref="IAutosarObject"/> base part as XML attributes from the specified <see cref="XmlReader"/>.
		/// </summary>
		/// <param name="xmlReader">The <see cref="XmlReader"/> from which the attributes should be read.</param>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// This method is called for each attribute, so only the attribute the reader currently
			// points at is checked.
			if (xmlReader.LocalName == "GID")
			{
				Gid=xmlReader.ReadContentAsString();
			}
		}

		/// <summary>
		/// Reads the XML representation of this <see cref="IAutosarObject"/> base part as XML elements from the specified <see cref="XmlReader"/>.
		/// </summary>
		/// <param name="xmlReader">The <see cref="XmlReader"/> from which the elements should be read.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Elements are read in a fixed sequence: caption, caption reference, choice items,
			// then variation point. An element that is out of this order is not consumed here and
			// is left for the caller.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				if (xmlReader.LocalName == "SDG-CAPTION")
				{
					// CreateSdgCaption already assigns the property, so this assignment only sets
					// the same instance a second time.
					SdgCaption = CreateSdgCaption();
					((IXmlFormat)SdgCaption).ReadFromXml(xmlReader);
					// This moves past the end of the child element so the next check sees the
					// following sibling.
					xmlReader.Read();
				}
			}
			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				if (xmlReader.LocalName == "SDG-CAPTION-REF")
				{
					((IXmlFormat)SdgCaptionRef).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
			}
			// Choice items may come in any number and any order among the five element names. The
			// loop stops at the first element with another name, or at any node that is not an
			// element, and leaves the reader there for the steps that follow.
			while (true)
			{
				if (xmlReader.NodeType == XmlNodeType.Element)
				{
					if (xmlReader.LocalName == "SDX-REF")
					{
						((IXmlFormat)ChoiceItems.AddNewReferrableObjectRef()).ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					else
					{
						if (xmlReader.LocalName == "SDXF")
						{
							((IXmlFormat)ChoiceItems.AddNewReferrableRefConditional()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							if (xmlReader.LocalName == "SD")
							{
								((IXmlFormat)ChoiceItems.AddNewSd()).ReadFromXml(xmlReader);
								xmlReader.Read();
							}
							else
							{
								if (xmlReader.LocalName == "SDG")
								{
									((IXmlFormat)ChoiceItems.AddNewSdg()).ReadFromXml(xmlReader);
									xmlReader.Read();
								}
								else
								{
									if (xmlReader.LocalName == "SDF")
									{
										((IXmlFormat)ChoiceItems.AddNewSdf()).ReadFromXml(xmlReader);
										xmlReader.Read();
									}
									else
									{
										break;
									}
								}
							}
						}
					}
				}
				else
				{
					break;
				}
			}

			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				if (xmlReader.LocalName == "VARIATION-POINT")
				{
					VariationPoint = CreateVariationPoint();
					((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
					xmlReader.Read();
				}
			}
		}
		#endregion
	}
}
