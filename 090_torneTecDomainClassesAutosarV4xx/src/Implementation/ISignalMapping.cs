/*
 * Models a pairing of a source and a target signal-triggering reference, with an optional
 * introduction and variation point, and moves it between memory and XML. Both references are
 * created on first read and cannot be replaced. Assigned optional children take this object as
 * their ParentElement. Writing emits children in a fixed order, and reading expects them in that
 * same order. A static type descriptor, built on first use, supplies metadata for access to
 * properties by name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Ordering uses only the source reference and the base comparison; the target reference plays
	/// no part in CompareTo.
	/// </summary>
	public class ISignalMapping : AutosarObject, IISignalMapping
	{
		/// <summary>
		/// Shared by every instance and null until TypeDescriptor is first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Null returns 1, an object of another type goes to the base comparison, and equal source
		/// references fall through to the base.
		/// </summary>
		public override int CompareTo(object obj)
		{
			IISignalMapping otherReference = obj as IISignalMapping;
			if (otherReference == null)
			{
				if (obj == null)
				{
					return 1;
				}
				return base.CompareTo(obj);
			}
			int result = (SourceSignalRef.CompareTo(otherReference.SourceSignalRef));
			if (result != 0)
				return result;
			return base.CompareTo(obj);
		}

		public ISignalMapping()
		{
		}

		public ISignalMapping(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region IISignalMapping
		#region Public Properties

		/// <summary>
		/// A non-null block gets this mapping as ParentElement. Null just empties the slot.
		/// </summary>
		public IDocumentationBlock Introduction
		{
			get
			{
				return _introduction;
			}
			set
			{
				_introduction = value;
				if (value != null) value.ParentElement = this;
			}
		}

		/// <summary>
		/// Created on first read with this mapping as parent and reused afterwards, so it is never
		/// null and is edited in place.
		/// </summary>
		public IISignalTriggeringObjectRef SourceSignalRef
		{
			get
			{
				if (_sourceSignalRef == null)
				{
					_sourceSignalRef = new ISignalTriggeringObjectRef(this);
				}
				return _sourceSignalRef;
			}
		}

		/// <summary>
		/// Follows the same lazy rule as SourceSignalRef but holds a separate instance of the same
		/// reference type.
		/// </summary>
		public IISignalTriggeringObjectRef TargetSignalRef
		{
			get
			{
				if (_targetSignalRef == null)
				{
					_targetSignalRef = new ISignalTriggeringObjectRef(this);
				}
				return _targetSignalRef;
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
				if (value != null) value.ParentElement = this;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Builds a new block through the factory and assigns it through the setter, which replaces
		/// any existing introduction, then returns the stored instance.
		/// </summary>
		public IDocumentationBlock CreateIntroduction()
		{
			Introduction = V4xxMain.Factory.CreateDocumentationBlock();
			return Introduction;
		}

		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion
		#endregion

		#region IAutosarObject
		#region Public Properties
		#endregion

		#region Public Methods

		/// <summary>
		/// Children are visited only while CurrentLevel, raised by one, stays at or below MaxLevel.
		/// Example: entering at level 2 with MaxLevel 2 gives 3, so no child is visited. The
		/// decrement restores the caller's level.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				// in the case that we encounter an already deleted element, simply do not accept the visitor.
				// Avoids potential problems caused by missing parent references.
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
			{
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			// Both reference getters create their object when it is missing, so these two tests
			// always pass.
			if (visitor.CurrentLevel <= visitor.MaxLevel && SourceSignalRef != null)
			{
				SourceSignalRef.AcceptVisitor(visitor, "SourceSignalRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && TargetSignalRef != null)
			{
				TargetSignalRef.AcceptVisitor(visitor, "TargetSignalRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}

		#endregion
		#endregion

		#region IHasXmlFormat
		#region Public Methods

		/// <summary>
		/// Children follow the base content in the order that ReadElementsFromXml checks.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (Introduction != null)
			{
				xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
				Introduction.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Each reference is written only when its target path is non-empty. A mapping whose
			// source path is empty but whose target path is set writes only TARGET-SIGNAL-REF.
			if (SourceSignalRef != null
			    && !string.IsNullOrEmpty(SourceSignalRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SOURCE-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
				SourceSignalRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (TargetSignalRef != null
			    && !string.IsNullOrEmpty(TargetSignalRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TARGET-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
				TargetSignalRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each child is read only if the reader is on its element name at that moment, so the
		/// elements must follow the written order. An out-of-order element is not consumed here.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
			{
				Introduction = CreateIntroduction() as IDocumentationBlock;
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-SIGNAL-REF")
			{
				// Both references are filled in place through their getters, and each Read call
				// moves on to the next node for the following test.
				SourceSignalRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-SIGNAL-REF")
			{
				TargetSignalRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				VariationPoint = CreateVariationPoint() as IVariationPoint;
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}

		#endregion
		#endregion

		#region ITypeInfoProvider
		#region Public Properties

		/// <summary>
		/// Built on first access and cached for all instances; VariationPoint's descriptor comes
		/// from the IHasVariationPoint helper.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ISignalMapping));
					_typeDescriptor.XsdName = "I-SIGNAL-MAPPING";
					_typeDescriptor.QualifiedName = "ISignalMapping";
					_typeDescriptor.Description = "Arranges those signals (or SignalGroups) that are transferred by the gateway from one channel to the other in pairs and defines the mapping between them. Each pair consists in a source and a target referencing to a ISignalTriggering.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IISignalMappingHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
					_typeDescriptor.PropertyDescriptors.Add(IISignalMappingHelper.TypeDescriptor.PropertyDescriptors["SourceSignalRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IISignalMappingHelper.TypeDescriptor.PropertyDescriptors["TargetSignalRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion
		#endregion

		#region IPropertyAccess
		#region Public Methods

		/// <summary>
		/// The base class is asked first, so its property names take precedence. An unknown name
		/// sets found to false and returns null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			else if (propertyName == "Introduction")
			{
				found = true;
				return Introduction;
			}
			else if (propertyName == "SourceSignalRef")
			{
				found = true;
				return SourceSignalRef;
			}
			else if (propertyName == "TargetSignalRef")
			{
				found = true;
				return TargetSignalRef;
			}
			else if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// A value of the wrong type becomes null through as, which clears the property and still
		/// returns true. Either signal reference throws because neither can be replaced, and an
		/// unknown name returns false.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			bool propertyFound = base.SetPropertyValue(propertyName, value);
			if (propertyFound)
			{
				return true;
			}
			else if (propertyName == "Introduction")
			{
				Introduction = value as IDocumentationBlock;
				return true;
			}
			else if (propertyName == "SourceSignalRef")
			{ // Setter for SourceSignalRef hasn't been generated because it's read-only.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ISignalMapping.SourceSignalRef' is readonly.");
			}
			else if (propertyName == "TargetSignalRef")
			{ // Setter for TargetSignalRef hasn't been generated because it's read-only.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ISignalMapping.TargetSignalRef' is readonly.");
			}
			else if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}

		#endregion
		#endregion

		#region IComposite
		#region Public Methods

		/// <summary>
		/// With null, both Introduction and VariationPoint are cleared. With an object, its own
		/// children are removed and it is flagged as deleted first. A match on Introduction clears
		/// it and returns, and a match on VariationPoint clears that slot. Any other object,
		/// including either signal reference, throws ArgumentOutOfRangeException.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		#endregion
		#endregion

		#region IReferrable
		#region Public Properties

		/// <summary>
		/// Searches the introduction and then the variation point for the short name, returning the
		/// first non-null hit or null; the signal references are not searched.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject element;
				if (Introduction != null)
				{
					element = Introduction[shortName];
					if (element != null) 
					{
						return element;
					}
				}
				if (VariationPoint != null)
				{
					element = VariationPoint[shortName];
					if (element != null) 
					{
						return element;
					}
				}
				return null;
			}
		}

		#endregion
		#endregion

		#region Fields

		/// <summary>
		/// The two reference fields are assigned only by their getters; the others are set through
		/// setters or the Create methods.
		/// </summary>
		private IDocumentationBlock _introduction;
		private IISignalTriggeringObjectRef _sourceSignalRef;
		private IISignalTriggeringObjectRef _targetSignalRef;
		private IVariationPoint _variationPoint;
		#endregion
	}
}
