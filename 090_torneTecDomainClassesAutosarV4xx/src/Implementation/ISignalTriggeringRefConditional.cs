using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
    public class ISignalTriggeringRefConditional : AutosarObject, IISignalTriggeringRefConditional, IHasVariationPoint 
	{
#region Member Variables

		private IISignalTriggeringObjectRef	_iSignalTriggeringRef;
		private IVariationPoint _variationPoint;

#endregion	
#region Constructors

		/// <summary>
        /// Default constructor
        /// </summary>
        public ISignalTriggeringRefConditional() 
            : base() 
        {
        }

		/// <summary>
        /// Constructor with a parent object instance.
        /// </summary>
		/// <param name="parent">The parent object instance.</param>
        /// <exception cref="AutosarArgumentOutOfRangeException">The given parent is not created in the same persistency.</exception>
        /// <exception cref="AutosarArgumentOutOfRangeException">The desired parent type does not conform condition for this type.</exception>
        /// <exception cref="AutosarArgumentNullException">The given parent is null.</exception>
        public ISignalTriggeringRefConditional ( IAutosarObjectBase parent ) 
            : base(parent) 
        {
        }

#endregion
#region IISignalTriggeringRefConditional Members

		/// <summary>
		/// The reference to the signal triggering. Created on first access.
		/// </summary>
		public IISignalTriggeringObjectRef ISignalTriggeringRef { 
            get { 
                // The reference object is built lazily with this element as its parent, so the
                // getter never returns null and callers need no null check.
                if (_iSignalTriggeringRef == null) {
				    _iSignalTriggeringRef = new ISignalTriggeringObjectRef(this);
				}
				return _iSignalTriggeringRef;
			}
		}

		/// <summary>
		/// The variation point of this element.
		/// </summary>
		public IVariationPoint VariationPoint { 
			get {
				return _variationPoint;
			}
			// Setting null detaches the variation point without touching the old one; a non-null
			// value is re-parented to this element.
			set {
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

#endregion
#region IReferrableCollection Members

		/// <summary>
		/// Indexer. Retrieves the referrable object whose ShortName is given by the parameter <paramref name="shortName" />. 
		/// Returns <see langword="null"/> if there is no object with the given <paramref name="shortName" />.
		/// </summary>
		/// <param name="shortName">The ShortName of the referrable object to get.</param>
		public override IAutosarReferrableObject this [string shortName]
		{
			get
			{
				// This element has no short name of its own, so a lookup only searches the
				// variation point and yields null when there is none.
				if (this.VariationPoint != null)
				{
					IAutosarReferrableObject item = this.VariationPoint[shortName];
					if (item != null) 
					{
						return item;
					}
				}
				return null;
			}
		}
		#endregion
		#region IChoiceContentElement Members
		/// <summary>
		/// Creates the variation point child element.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		#endregion

#region IAutosarObjectBase Members
		/// <summary>
        /// Accepts a visitor instance for this element using the Visitor pattern. 
        /// </summary>
        /// <param name="visitor">The visitor instance to be accepted.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped entirely, so neither it nor its children are reported
            // to the visitor.
            if ( IsDeleted )
                return; // No visits after deletion
		
			visitor.Visit<ISignalTriggeringRefConditional>( this, role );

			// The level is raised before the children and lowered at the end, so each child is
			// visited only while the depth stays within MaxLevel and the visitor's level is
			// restored on return.
			++visitor.CurrentLevel;
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
			// Because the getter creates the reference on demand, this check always passes and
			// visiting also materializes the reference.
			if ( ISignalTriggeringRef != null ) {
				ISignalTriggeringRef.AcceptVisitor ( visitor, "ISignalTriggeringRef" );
			}
			}		

			if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
			if ( VariationPoint != null ) {
				VariationPoint.AcceptVisitor ( visitor, "VariationPoint" );
			}
			}		

			--visitor.CurrentLevel;
		}

		#endregion
#region Explicit ISignalTriggeringRefConditional Members

		#region IAutosarObjectBase Members

		static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Static type descriptor.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and cached for all instances; the property
				// descriptors are taken from the helper descriptors so their names match the ones
				// GetPropertyValue and SetPropertyValue accept.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor( typeof( ISignalTriggeringRefConditional ));
					_typeDescriptor.XsdName = "I-SIGNAL-TRIGGERING-REF-CONDITIONAL";
					_typeDescriptor.QualifiedName = "ISignalTriggering";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add( IISignalTriggeringRefConditionalHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );

					_typeDescriptor.PropertyDescriptors.Add( IISignalTriggeringRefConditionalHelper.TypeDescriptor.PropertyDescriptors[ "ISignalTriggeringRef" ]);
					_typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[ "VariationPoint" ]);
					}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets type descriptor for this instance.
		/// </summary>
		/// <returns>This instance's type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
        /// Core method for getting a property value by name. Returns <see langword="null"/> if property is not found.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">States whether the property is known or not.</param>
        /// <returns>The property value if found, <see langword="null"/> otherwise.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found )
		{
            // The base class gets the first chance, so a base property with the same name hides
            // the local one.
            object result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;
			
			if( propertyName == "ISignalTriggeringRef" )
            {
                found = true;
				return ISignalTriggeringRef;
			}
			if( propertyName == "VariationPoint" )
            {
                found = true;
				return VariationPoint;
			}
			// found is reset for unknown names even if the base left it otherwise.
			found = false;
			return null;
		}

		/// <summary>
        /// Core method for setting a property value by name. If property is actually a reference to another object, this method sets the reference.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns><see langword="true"/> if the property by <paramref name="propertyName"/> is found and the value is set. <see langword="false"/> otherwise.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
            if (base.SetPropertyValue(propertyName, value))
				return true;
			
			if( propertyName == "ISignalTriggeringRef" )
            {
                // The reference is created by the getter and cannot be replaced, so setting it by
                // name throws instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ISignalTriggeringRefConditional.ISignalTriggeringRef' is readonly.");
			}
			if( propertyName == "VariationPoint" )
			{
				// A value that is not an IVariationPoint clears the variation point rather than
				// failing, and still reports success.
				this.VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes the given child object from this instance.
		/// </summary>
		/// <param name="objectToBeDeleted">Child to be deleted. If this parameter is given <see langword="null"/>, parent object will be deleted.</param>
		/// <exception cref="ArgumentOutOfRangeException">Given child object is not a child of this object.</exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
       {
			// Delete the object if possible
			if(null != objectToBeDeleted)
            {
				// The child is asked to delete its own children first, then marked deleted before
				// it is detached.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// Passing null clears the variation point; the signal triggering reference can never
			// be deleted here and falls through to the exception.
			if(objectToBeDeleted == null || objectToBeDeleted == VariationPoint){
				this.VariationPoint = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Write explicit elements as XML
		/// </summary>
		/// <param name="xmlWriter">XmlWriter to be used.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			
			// An empty reference with no target path is omitted from the output instead of writing
			// an empty element.
			if(ISignalTriggeringRef != null && !string.IsNullOrEmpty(ISignalTriggeringRef.TargetPath))
            {
				xmlWriter.WriteStartElement ( "I-SIGNAL-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl );
				this.ISignalTriggeringRef.WriteAsXml ( xmlWriter );
				xmlWriter.WriteEndElement ();
			}
			
			if(null != VariationPoint)
            {
				xmlWriter.WriteStartElement ( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );
				this.VariationPoint.WriteAsXml ( xmlWriter );
				xmlWriter.WriteEndElement ();
			}
			}

		/// <summary>
		/// Read explicit elements from XML
		/// </summary>
		/// <param name="xmlReader">XmlReader to be used.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			
			// Elements are read in the same fixed order they are written, so a reference that
			// appears after the variation point would not be picked up here.
			if( xmlReader.NodeType == XmlNodeType.Element
				&&  xmlReader.LocalName == "I-SIGNAL-TRIGGERING-REF"){
				this.ISignalTriggeringRef.ReadFromXml ( xmlReader );
			// Moves past the end of the element just read so the next check sees the following
			// sibling.
			xmlReader.Read();
			}
			
			if( xmlReader.NodeType == XmlNodeType.Element
				&&  xmlReader.LocalName == "VARIATION-POINT"){
				// A fresh variation point replaces any existing one before its content is read.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
			xmlReader.Read();
			}
		}

		#endregion

#endregion
    }
}
