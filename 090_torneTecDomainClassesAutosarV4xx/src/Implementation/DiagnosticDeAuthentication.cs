using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using ITypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Diagnostic De-Authentication 
	/// 
	/// This meta-class represents the subfunction to remove the authentication
	/// </summary>
	[DebuggerDisplay("Name: {ShortName}")]
	public class DiagnosticDeAuthentication : AutosarIdentifiableObject, IDiagnosticDeAuthentication, GalroDorPackage_Element
	{
	      /// <summary>
	      /// Set only through the property, whose setter makes this object the parent of the new
	      /// variation point.
	      /// </summary>
	      private IVariationPoint _variationPoint;
	      private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
	      private IDiagnosticAuthenticationClassObjectRef _authenticationClassRef;
	      /// <summary>
	      /// Holds the value even after HasAuthenticationTimeout is set to false. Setting the flag
	      /// back to true without assigning exposes the old value, or 0.0 if none was ever
	      /// assigned.
	      /// </summary>
	      private double _authenticationTimeout;
	      private bool _hasAuthenticationTimeout;
	      private static ITypeDescriptor _typeDescriptor;
	/// <summary>
	/// Constructs the object.
	/// </summary>
	public DiagnosticDeAuthentication()
	{
	}
	/// <summary>
	/// Constructs the object.
	/// </summary>
	/// <param name="parent">The containing parent, if any.</param>
	public DiagnosticDeAuthentication(IAutosarObjectBase parent) : base(parent)
	{
	}
	/// <summary>
	/// Constructs the object.
	/// </summary>
	/// <param name="shortName">The short name of this instance.</param>
	public DiagnosticDeAuthentication(string shortName) : base(shortName)
	{
	}
	/// <summary>
	/// When using the variant handling, allows to define variation points in the
	/// value of the attributes within the referrable object. It contains a list
	/// of PostBuildVariantCondition together with the corresponding attribute value.
	/// </summary>
	public IVariationPoint VariationPoint { get { return _variationPoint; } set { _variationPoint = value; if (value != null) value.ParentElement = this; } }
	  /// <summary>
	  /// This reference specifies which access permission class is accepted for the
	  /// component. In the diagnostic communication with the client the client provides
	  /// an access permission to the server. This can be compared to the access permission
	  /// class.
	  /// </summary>
	  public IDiagnosticAccessPermissionObjectRef AccessPermissionRef { get { if (_accessPermissionRef == null)
	          _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
	
	        // Created on first read with this object as parent, so the getter never returns null.
	        // SetPropertyValue refuses to replace it; change its target instead.
	        return _accessPermissionRef; } }
	/// <summary>
	/// This reference specifies which authentication class is relevant for authentication.
	/// Only a client that was authenticated with the provided class grants the access-permissions
	/// (reference).
	/// </summary>
	public IDiagnosticAuthenticationClassObjectRef AuthenticationClassRef { get { if (_authenticationClassRef == null)
	          _authenticationClassRef = new DiagnosticAuthenticationClassObjectRef(this);
	
	        return _authenticationClassRef; } }
	  /// <summary>
	  /// Determines the time that shall elapse till the client is logged off automatically
	  /// if the client does not respond within this timeout. If the timeout is not configured,
	  /// the timeout is considered to be infinitely long.
	  /// </summary>
	  public double AuthenticationTimeout
	  {
	    get
	    {
	      // An unset timeout throws rather than returning 0. Check HasAuthenticationTimeout before
	      // reading.
	      if (!HasAuthenticationTimeout)
	        throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDeAuthentication.AuthenticationTimeout' failed. A value must be assigned first.");
	      return _authenticationTimeout;
	    }
	    set
	    {
	      _authenticationTimeout = value;
	      HasAuthenticationTimeout = true;
	    }
	  }
	  /// <summary>
	  /// true if the optional property 'AuthenticationTimeout' is set (a read attempt on the property value will not throw then a AutosarPropertyValueNotSetException). The optional property may be
	  /// set by HasAuthenticationTimeout = true, too.
	  /// </summary>
	  public bool HasAuthenticationTimeout { get { return _hasAuthenticationTimeout; } set { _hasAuthenticationTimeout = value; } }
	/// <summary>
	/// Gets a child object.
	/// </summary>
	/// <param name="shortName">The short name of the child.</param>
	/// <value>The referenced child object, or null in case there is no child with the given name.</value>
	public override IAutosarReferrableObject this[string shortName] { get { IAutosarReferrableObject result = default(IAutosarReferrableObject);
	        // Children are searched in this order and the first match wins. A name present under
	        // both Desc and VariationPoint resolves to the one under Desc.
	        if (Desc != null)
	        {
	          result = ((IAutosarObject)Desc)[shortName];
	          if (result != null)
	            return result;
	        }
	        if (AdminData != null)
	        {
	          result = ((IAutosarObject)AdminData)[shortName];
	          if (result != null)
	            return result;
	        }
	        if (Introduction != null)
	        {
	          result = ((IAutosarObject)Introduction)[shortName];
	          if (result != null)
	            return result;
	        }
	        result = (Annotations)[shortName];
	        if (result != null)
	          return result;
	
	        if (VariationPoint != null)
	        {
	          result = ((IAutosarObject)VariationPoint)[shortName];
	          if (result != null)
	            return result;
	        }
	
	        return null; } }
	/// <summary>
	/// Creates the variation point and returns it.
	/// </summary>
	/// <returns>The created object owned by the current one.</returns>
	public IVariationPoint CreateVariationPoint()
	{
		  // The setter also sets ParentElement, so the returned object is already owned by this
		  // one.
		  this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
		  return VariationPoint;
	}
	/// <summary>
	/// Dispatches a call to the corresponding Visit() method of the visitor.
	/// </summary>
	/// <param name="visitor">The visitor dispatched to.</param>
	/// <param name="role">The role of this object as described by the
	///   aggregating object, or null in case the role is unknown.</param>
	public override void AcceptVisitor(IVisitor visitor, string role = null)
	{
		// A deleted object is skipped together with its whole subtree.
		if (IsDeleted)
		{ return; }
		visitor.Visit(this, role);
		// Children are visited only while CurrentLevel is at most MaxLevel. With MaxLevel 0, only
		// this object itself is visited.
		visitor.CurrentLevel++;
		if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
			ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
		if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
			LongName.AcceptVisitor(visitor, "LongName");
		if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
			Desc.AcceptVisitor(visitor, "Desc");
		if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
			AdminData.AcceptVisitor(visitor, "AdminData");
		if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
			Introduction.AcceptVisitor(visitor, "Introduction");
		if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
			Annotations.AcceptVisitor(visitor, "Annotations");
		if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
			VariationPoint.AcceptVisitor(visitor, "VariationPoint");
		// Both reference getters create the reference on demand, so these null checks always pass
		// and both references are always visited.
		if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AccessPermissionRef != null))
			AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
		if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AuthenticationClassRef != null))
			AuthenticationClassRef.AcceptVisitor(visitor, "AuthenticationClassRef");
		// Must mirror the increment above so siblings are visited at the correct depth.
		visitor.CurrentLevel--;
	}
	public static ITypeDescriptor TypeDescriptor
	{
		get
		{
			// Built once and cached for the type. The property descriptors added below are the
			// same instances held by the interface helper descriptors.
			if (_typeDescriptor == null)
			{
				_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticDeAuthentication));
				_typeDescriptor.XsdName = "DIAGNOSTIC-DE-AUTHENTICATION";
				_typeDescriptor.QualifiedName = "DiagnosticDeAuthentication";
				_typeDescriptor.Description = @"This meta-class represents the subfunction to remove the authentication";
				_typeDescriptor.RecommendedPackage = "DiagnosticAuthentications";
				_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
				_typeDescriptor.LifeCycleStatus = "valid";
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDeAuthenticationHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				// New member properties
				_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				_typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
				_typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor.PropertyDescriptors["AuthenticationClassRef"]);
				var property = IDiagnosticAuthenticationHelper.TypeDescriptor.PropertyDescriptors["AuthenticationTimeout"];
				_typeDescriptor.PropertyDescriptors.Add(property);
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

	    	// Properties handled by the base class take precedence over same-named ones here.
	    	object value = base.GetPropertyValue(propertyName, ref found);
	    	if (found) return value;
	
	    	if (propertyName == "VariationPoint")
	    	{
	    		found = true;
	    		return VariationPoint;
	    	}
	
	    	if (propertyName == "AccessPermissionRef")
	    	{
	    		found = true;
	    		return AccessPermissionRef;
	    	}
	
	    	if (propertyName == "AuthenticationClassRef")
	    	{
	    		found = true;
	    		return AuthenticationClassRef;
	    	}
	
	    	if (propertyName == "AuthenticationTimeout")
	    	{
	    		found = true;
	    		// A boxed null stands for an unset timeout, so a generic caller does not get the
	    		// not-set exception.
	    		return HasAuthenticationTimeout ? AuthenticationTimeout : (double?)null;
	    	}
	    	found = false;
			return null;
		}

		public override bool SetPropertyValue(string propertyName, object value)
		{

	    	if (base.SetPropertyValue(propertyName, value))
	    		return true;
	
	    	if (propertyName == "VariationPoint")
	    	{
	    		// A value that is not an IVariationPoint also clears the property and still
	    		// reports success.
	    		VariationPoint = value as IVariationPoint;
	    		return true;	    		
	    	}
	    	if (propertyName == "AccessPermissionRef")
	    	{
	        	throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDeAuthentication.AccessPermissionRef' is readonly.");
	    	}
	    	if (propertyName == "AuthenticationClassRef")
	    	{
	        	throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDeAuthentication.AuthenticationClassRef' is readonly.");
	    	}
	    	if (propertyName == "AuthenticationTimeout")
	    	{
	    		// Null clears the optional timeout; the previously stored number is kept but
	    		// hidden.
	    		if (value == null) 
	    		{
	    			HasAuthenticationTimeout = false;
		    		return true;
		    	}
	    		// Only a boxed double is accepted. A boxed int or float throws
	    		// InvalidCastException here.
	    		AuthenticationTimeout = (double)value;
	    		return true;
	    	}
	    	return false;
		}
	
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Cascades first: the child clears its own children and is marked deleted before
				// it is unlinked from this object.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
				((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			// The references and the timeout are not children here, so passing a reference object
			// ends in this exception.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
	{
	   base.WriteElementsAsXml(xmlWriter);


		 if (VariationPoint != null) 
		 {
		 	 xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
	   		 ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
		     xmlWriter.WriteEndElement();
		 }
		 // An empty TargetPath writes no element, so reading back leaves the reference with no
		 // target.
		 if ((AccessPermissionRef != null) && !String.IsNullOrEmpty(AccessPermissionRef.TargetPath))
		 {
		 	 xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
	   		 ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
		     xmlWriter.WriteEndElement();
		 }
		 if ((AuthenticationClassRef != null) && !String.IsNullOrEmpty(AuthenticationClassRef.TargetPath))
		 {
		 	 xmlWriter.WriteStartElement("AUTHENTICATION-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
	   		 ((IXmlFormat)AuthenticationClassRef).WriteAsXml(xmlWriter);
		     xmlWriter.WriteEndElement();
		 }
		 // An unset timeout writes no element, which a reader treats as not configured.
		 if (HasAuthenticationTimeout)
		 {
		 	 xmlWriter.WriteStartElement("AUTHENTICATION-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
		     xmlWriter.WriteString(DomainClassHelpers.Float64ToString(AuthenticationTimeout));
		     xmlWriter.WriteEndElement();
		 }

	}
		/// <summary>
		/// Elements are matched once each, in the same order they are written. One that appears out
		/// of this order is not consumed by this method.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

	            if (xmlReader.NodeType == XmlNodeType.Element &&
	                xmlReader.LocalName == "VARIATION-POINT")
	            {
	                // CreateVariationPoint already assigns the property; the new object is owned
	                // by this one before it reads its content.
	                VariationPoint = CreateVariationPoint();
	                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
	                // Moves past the child element so the next check sees the following sibling.
	                xmlReader.Read();
	            }
	            if (xmlReader.NodeType == XmlNodeType.Element &&
	                xmlReader.LocalName == "ACCESS-PERMISSION-REF")
	            {

                ((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
	                xmlReader.Read();
	            }
	            if (xmlReader.NodeType == XmlNodeType.Element &&
	                xmlReader.LocalName == "AUTHENTICATION-CLASS-REF")
	            {

                ((IXmlFormat)AuthenticationClassRef).ReadFromXml(xmlReader);
	                xmlReader.Read();
	            }
	            if (xmlReader.NodeType == XmlNodeType.Element &&
	                xmlReader.LocalName == "AUTHENTICATION-TIMEOUT")
	            {
	            	// An empty element leaves the timeout unset, the same as an absent one.
	            	if (!xmlReader.IsEmptyElement)
	            	{
		            	xmlReader.Read();
						// Fails if the reader is not on a text node with the number.
						XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTHENTICATION-TIMEOUT"); // NOT IsEmptyElement
						// Consumes the text, leaving the reader on the closing tag that the Read
						// below skips.
						AuthenticationTimeout = xmlReader.ReadContentAsDouble();
					}
	                xmlReader.Read();
	            }
		}
	}
}
