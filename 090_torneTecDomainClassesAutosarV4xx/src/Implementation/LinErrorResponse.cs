/*
 * Models a LIN error-response entry: two lazily created references, one to a frame triggering and
 * one to a signal triggering, plus a bit-position string. The code moves this data between the
 * object model, name-based property access, a visitor walk and AUTOSAR XML. XML output and input
 * follow one fixed order after the base class's elements: FRAME-TRIGGERING-REF,
 * RESPONSE-ERROR-POSITION, RESPONSE-ERROR-REF, each of them optional. Both references are
 * read-only through SetPropertyValue and are filled in place. The static TypeDescriptor is created
 * once on first access and then shared.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Runtime.Serialization;
using System.Xml;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[DataContract(Namespace="http://autosar.org/schema/r4.0", Name="LinErrorResponse")]
	public class LinErrorResponse : AutosarObject, ILinErrorResponse, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
	{
		/// <summary>
		/// One descriptor for the whole type, created by the TypeDescriptor getter and reused
		/// afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		public LinErrorResponse()
		{
		}
		
		public LinErrorResponse(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		#region Properties
		/// <summary>
		/// Reference to the FrameTriggering of the LIN Frame that contains the response_error signal.
		/// </summary>
		[DataMember]
		public ILinFrameTriggeringObjectRef FrameTriggeringRef
		{ 
			get { 
				// Created on first read with this object as parent, so the getter does not return
				// null and the target path is set on the returned reference.
				if (_frameTriggeringRef == null)
				{
					_frameTriggeringRef = new LinFrameTriggeringObjectRef(this);
				}
				return _frameTriggeringRef; 
			}
		}
		private ILinFrameTriggeringObjectRef _frameTriggeringRef;
		
		/// <summary>
		/// Defines the bit position of the one bit response_error signal. Unit: bit LowerMultiplicity: 1 UpperMultiplicity: 1 UpperMultiplicityInfinite: false
		/// </summary>
		[global::System.ComponentModel.TypeConverter(typeof(global::torneTec.DomainClasses.Autosar.Foundation.BoundedTypeConverter<string>))]
		[DataMember]
		public string ResponseErrorPosition
		{ 
			get { 
				return _responseErrorPosition;
			}
			set {
				// A failed integer-facet check is only reported to the validator, with the
				// ancestor's ElementPath plus "/.../" as location; the value is stored either way.
				if (!DomainClassHelpers.CheckIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ResponseErrorPosition", value));
				}
				_responseErrorPosition = value;
			}
		}
		private string _responseErrorPosition;
		
		/// <summary>
		/// Reference to the ISignalTriggering that represents the response_error signal. The role attribute of the reference is used to specify the published information for multisender signals. The roles are the qualified names of legal roles of the signal. For LIN contained in a component that sends the signal and for CAN contained in certain com specifications of the signal.
		/// </summary>
		[DataMember]
		public IISignalTriggeringObjectRef ResponseErrorRef
		{ 
			get { 
				// Same lazy pattern as FrameTriggeringRef: the reference exists from first read on
				// and has no setter.
				if (_responseErrorRef == null)
				{
					_responseErrorRef = new ISignalTriggeringObjectRef(this);
				}
				return _responseErrorRef; 
			}
		}
		private IISignalTriggeringObjectRef _responseErrorRef;
		
		#endregion
		#region Operations
		
		/// <summary>
		/// Skips deleted objects. Both references are offered at one level below this object, and
		/// the level is restored afterwards so sibling visits start from the caller's depth.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && FrameTriggeringRef != null)
			{
				FrameTriggeringRef.AcceptVisitor(visitor, "FrameTriggeringRef");
			}
			// Each reference is tested against MaxLevel on its own, and FrameTriggeringRef is
			// always offered before ResponseErrorRef.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ResponseErrorRef != null)
			{
				ResponseErrorRef.AcceptVisitor(visitor, "ResponseErrorRef");
			}
			visitor.CurrentLevel--;
		}
		
		#endregion
		#region IAutosarDataType
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access: names, description and base descriptor, then both
				// realized interfaces, then three property descriptors taken by name from the
				// interface helper's descriptor, so these keys must match the property names
				// there.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(LinErrorResponse));
					_typeDescriptor.XsdName = "LIN-ERROR-RESPONSE";
					_typeDescriptor.QualifiedName = "LinErrorResponse";
					_typeDescriptor.Description = "Each slave node shall publish a one bit signal, named response_error, to the master node in one of its transmitted unconditional frames. The response_error signal shall be set whenever a frame (except for event triggered frame responses) that is transmitted or received by the slave node contains an error in the frame response. The response_error signal shall be cleared when the unconditional frame containing the response_error signal is successfully transmitted.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Implemented interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILinErrorResponseHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Properties
					_typeDescriptor.PropertyDescriptors.Add(ILinErrorResponseHelper.TypeDescriptor.PropertyDescriptors["FrameTriggeringRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinErrorResponseHelper.TypeDescriptor.PropertyDescriptors["ResponseErrorPosition"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinErrorResponseHelper.TypeDescriptor.PropertyDescriptors["ResponseErrorRef"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <summary>
		/// The base class is consulted first; only names it does not resolve reach the three local
		/// properties, and any other name ends with found false and null.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Gets the value of the specified property.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "FrameTriggeringRef")
			{
				found = true;
				return FrameTriggeringRef;
			}
			if (propertyName == "ResponseErrorPosition")
			{
				found = true;
				return ResponseErrorPosition;
			}
			if (propertyName == "ResponseErrorRef")
			{
				found = true;
				return ResponseErrorRef;
			}
			found = false;
			return null;
		}
		
		/// <summary>
		/// Returns true once the base or this class handled the name and false for names neither
		/// knows.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
			// Both reference properties throw here because they can only be changed in place on
			// the returned reference.
			if (propertyName == "FrameTriggeringRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'LinErrorResponse.FrameTriggeringRef' is readonly.");
			}
			
			if (propertyName == "ResponseErrorPosition")
			{
				// The as cast turns any non-string value into null, which the setter then checks
				// and stores.
				ResponseErrorPosition = value as string;
				return true;
			}
			
			if (propertyName == "ResponseErrorRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'LinErrorResponse.ResponseErrorRef' is readonly.");
			}
			return false;
		}
		
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			
			// References without a target path, including ones only created by the lazy getter,
			// are left out of the output.
			if (FrameTriggeringRef != null && String.IsNullOrEmpty(FrameTriggeringRef.TargetPath) == false)
			{
				xmlWriter.WriteStartElement("FRAME-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
				FrameTriggeringRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			// The field is tested here, so an empty position string is still written as an empty
			// element.
			if (_responseErrorPosition != null)
			{
				xmlWriter.WriteStartElement("RESPONSE-ERROR-POSITION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ResponseErrorPosition);
				xmlWriter.WriteEndElement();
			}
			
			// Same rule as FRAME-TRIGGERING-REF: written only when a target path is present.
			if (ResponseErrorRef != null && String.IsNullOrEmpty(ResponseErrorRef.TargetPath) == false)
			{
				xmlWriter.WriteStartElement("RESPONSE-ERROR-REF", XmlFormatHelpers.ArNamespaceUrl);
				ResponseErrorRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads the three optional elements in the same order they are written; each is taken only
		/// when the reader is on it, so a missing element is simply skipped and an out-of-order one
		/// is left for the caller.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-TRIGGERING-REF")
			{
				FrameTriggeringRef.ReadFromXml(xmlReader);
				// Moves the reader on so the next test looks at the following sibling.
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESPONSE-ERROR-POSITION")
			{
				// An empty RESPONSE-ERROR-POSITION element leaves the current value unchanged.
				// Otherwise the reader steps onto the content, CheckTextNode inspects it,
				// ReadContentAsString reads the text up to the end tag, and the final Read passes
				// that end tag.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESPONSE-ERROR-POSITION");
					ResponseErrorPosition = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			// Read last, matching its place in the written output.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESPONSE-ERROR-REF")
			{
				ResponseErrorRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
