/*
 * Models a timing mode instance as an identifiable AUTOSAR element with two optional children: a
 * mode instance reference, of either a BSW or an SWC kind, and a variation point. Both children
 * are attached through their property setters, which make this object their parent. The create
 * methods, SetPropertyValue and XML reading all assign through those setters. The element can be
 * visited, looked up by short name, described through a lazily built type descriptor, and written
 * to or read from XML. In XML its children come after the base-class content, in the order
 * MODE-INSTANCE then VARIATION-POINT.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class TimingModeInstance : AutosarIdentifiableObject, ITimingModeInstance
	{
		/// <summary>
		/// Holds either kind of mode reference: the BSW and SWC properties both read and write this
		/// one field, so setting one kind replaces the other.
		/// </summary>
		private ITimingModeInstance_ModeInstance _modeInstance;

		private IVariationPoint _variationPoint;

		private static ITypeDescriptor _typeDescriptor;

		public TimingModeInstance()
		{
		}

		public TimingModeInstance(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public TimingModeInstance(string shortName)
			: base(shortName)
		{
		}

		public ITimingModeInstance_ModeInstance ModeInstance
		{
			get
			{
				return _modeInstance;
			}
			set
			{
				_modeInstance = value;
				// Setting null clears the field without touching the former child's parent link.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IModeInBswInstanceRef ModeInBswInstanceRef
		{
			get
			{
				// Returns null when the stored reference is of the SWC kind or when none is set.
				return (ModeInstance as IModeInBswInstanceRef);
			}
			set
			{
				ModeInstance = value;
			}
		}

		public IModeInSwcInstanceRef ModeInSwcInstanceRef
		{
			get
			{
				return (ModeInstance as IModeInSwcInstanceRef);
			}
			set
			{
				ModeInstance = value;
			}
		}

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Searches the child containers in a fixed order (Desc, AdminData, Introduction,
				// Annotations, VariationPoint) and returns the first non-null hit; null means no
				// container matched.
				IAutosarReferrableObject ret;
				if (Desc != null) {
					ret = Desc[shortName];
					if (ret != null) {
						return ret;
					}
				}

				if (AdminData != null) {
					ret = AdminData[shortName];
					if (ret != null) {
						return ret;
					}
				}

				if (Introduction != null) {
					ret = Introduction[shortName];
					if (ret != null) {
						return ret;
					}
				}

				// Annotations is used without a null check here and in AcceptVisitor and
				// DeleteChild, so it must always be a non-null collection.
				ret = Annotations[shortName];
				if (ret != null) {
					return ret;
				}

				if (VariationPoint != null) {
					ret = VariationPoint[shortName];
					if (ret != null) {
						return ret;
					}
				}

				return null;
			}
		}

		/// <summary>
		/// Builds the BSW-kind reference through the factory and attaches it via the ModeInstance
		/// setter, replacing any existing reference of either kind.
		/// </summary>
		public IModeInBswInstanceRef CreateModeInstanceAsModeInBswInstanceRef()
		{
			IModeInBswInstanceRef ret = V4xxMain.Factory.CreateModeInBswInstanceRef();
			ModeInstance = ret;
			return ret;
		}

		public IModeInSwcInstanceRef CreateModeInstanceAsModeInSwcInstanceRef()
		{
			IModeInSwcInstanceRef ret = V4xxMain.Factory.CreateModeInSwcInstanceRef();
			ModeInstance = ret;
			return ret;
		}

		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point; the setter links the new one to this object.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element and its whole subtree are skipped by visitors.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Children are visited one level deeper, and only while that level stays within
			// MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 the level becomes 1, so
			// only this element is visited; with MaxLevel 1 the direct children are visited too.
			visitor.CurrentLevel++;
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
			if (visitor.CurrentLevel <= visitor.MaxLevel && ModeInstance != null)
			{
				ModeInstance.AcceptVisitor(visitor, "ModeInstance");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			// Restores the level so that the parent's later child visits see the same depth.
			visitor.CurrentLevel--;
		}

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and cached in the static field, so all instances share one
				// descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(TimingModeInstance));
					_typeDescriptor.XsdName = "TIMING-MODE-INSTANCE";
					_typeDescriptor.QualifiedName = "TimingModeInstance";
					_typeDescriptor.Description = "This class specifies the mode declaration to be checked in a specific instance of a mode declaration group. This is used in a timing condition formula as an operand of the unary timing function TIMEX_modeActive to check whether the mode declaration is active at the point in time this expression is evaluated.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingModeInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ITimingModeInstanceHelper.TypeDescriptor.PropertyDescriptors["ModeInstance"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties take precedence; only names the base does not find fall
			// through to this class's two properties.
			object ret = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return ret;
			}
			switch (propertyName) {
				case "ModeInstance":
					found = true;
					return ModeInstance;
				case "VariationPoint":
					found = true;
					return VariationPoint;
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
			switch (propertyName) {
				case "ModeInstance":
					// A value of another type becomes null through the as-cast, and the call still
					// reports true.
					ModeInstance = value as ITimingModeInstance_ModeInstance;
					return true;
				case "VariationPoint":
					VariationPoint = value as IVariationPoint;
					return true;
			}

			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null) {
				// This marks all children as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || (LongName == objectToBeDeleted)) {
				LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
				Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || (ModeInstance == objectToBeDeleted)) {
				ModeInstance = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
				VariationPoint = null;
				// The null case always ends here, so clearing all children never reaches the
				// throw.
				return;
			}

			// Reached only by a non-null object that matched none of the children.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Base-class elements are written first, so the child elements follow them in the
			// output.
			base.WriteElementsAsXml(xmlWriter);
			if (ModeInstance != null) {
				xmlWriter.WriteStartElement("MODE-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
				// The inner element name is chosen by the concrete class; a mode instance of
				// neither class produces an empty MODE-INSTANCE wrapper.
				if (ModeInstance is ModeInBswInstanceRef) {
					xmlWriter.WriteStartElement("MODE-IN-BSW-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
					ModeInstance.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				if (ModeInstance is ModeInSwcInstanceRef) {
					xmlWriter.WriteStartElement("MODE-IN-SWC-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
					ModeInstance.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null) {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base reads its own elements, the reader sits on the next node, which is
			// expected to be MODE-INSTANCE and then VARIATION-POINT; any other node is not
			// consumed here.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "MODE-INSTANCE")) {
				// An empty MODE-INSTANCE element skips the inner parsing and only advances past
				// the tag, leaving ModeInstance unchanged.
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "MODE-IN-BSW-INSTANCE-REF")) {
						ModeInstance = CreateModeInstanceAsModeInBswInstanceRef();
						ModeInstance.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Checked after the BSW branch, so if both inner elements appear, the SWC
					// reference replaces the BSW one.
					if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "MODE-IN-SWC-INSTANCE-REF")) {
						ModeInstance = CreateModeInstanceAsModeInSwcInstanceRef();
						ModeInstance.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					// Anything other than the closing MODE-INSTANCE tag at this point goes to the
					// unexpected-node handler.
					if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "MODE-INSTANCE")) {
						XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-INSTANCE");
					}
				}
				// Moves past the closing or empty MODE-INSTANCE tag to the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "VARIATION-POINT")) {
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
