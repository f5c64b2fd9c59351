/*
 * Models one platform health management checkpoint: an identifiable element whose only value of
 * its own is a checkpoint id held as text, on top of the inherited names, description, admin data,
 * introduction and annotations. Property access, visiting, deletion and XML reading and writing
 * either call or repeat the inherited handling first, and only then deal with the checkpoint id.
 * Type metadata is built on first request and then shared by all instances through a static field.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class PhmCheckpoint : AutosarIdentifiableObject, IPhmCheckpoint
	{
		/// <summary>
		/// A value that fails the positive-integer check is still stored, so this can hold a
		/// non-conforming id after setting or loading.
		/// </summary>
		private string _checkpointId;
		private static ITypeDescriptor _typeDescriptor;


		public PhmCheckpoint()
		{
		}

public PhmCheckpoint(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public PhmCheckpoint(string shortName)
        : base(shortName)
		{
		}

		public string CheckpointId
		{
			get { return _checkpointId; }
			set
			{
				// The check only reports a failure, as a pattern-constraint message naming this
				// element's path and the property; the assignment below runs either way.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CheckpointId", value));
				}
				_checkpointId = value;
			}
		}

		/// <summary>
		/// Looks up a child by short name in Desc, AdminData, Introduction and then Annotations,
		/// and returns the first referrable match; parts that are null are skipped, and null is
		/// returned when nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				if (Desc != null)
				{
					result = Desc[shortName] as IAutosarReferrableObject;
					if(result != null)
					{
						return result;
					}
				}

				if (this.AdminData != null)
				{
					result = this.AdminData[shortName] as IAutosarReferrableObject;
					if(result != null)
					{
						return result;
					}
				}

				if (Introduction != null)
				{
					result = Introduction[shortName] as IAutosarReferrableObject;
					if(result != null)
					{
						return result;
					}
				}

				result = Annotations[shortName] as IAutosarReferrableObject;
				if (result != null)
				{
					return result;
				}
				return null;
			}
		}
		
public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
		    // A deleted element is skipped together with its whole subtree; this return comes
		    // before the increment, so it leaves the shared level untouched.
		    if (IsDeleted)
			{
                return;
			}
			visitor.Visit(this, role);
			// This increment must stay paired with the decrement at the end, because the visitor's
			// level is shared across the whole walk.
			visitor.CurrentLevel++;
			
				// Each child is visited only while the level is within MaxLevel; with CurrentLevel
				// 0 and MaxLevel 0, this element is visited, the level becomes 1 and every child
				// is skipped.
				if (visitor.CurrentLevel <= visitor.MaxLevel)
				{
					if (ShortNameFragments.Count > 0)
					{ 
						((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
					}
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel)
				{
					if (LongName != null)
					{ 
						((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
					}
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel)
				{
					if (Desc != null)
					{ 
						((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
					}
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel)
				{
					if (this.AdminData != null)
					{ 
						((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
					}
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel)
				{
					if (Introduction != null)
					{ 
						((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
					}
				}
				
				if (visitor.CurrentLevel <= visitor.MaxLevel)
				{
					if (Annotations.Count > 0)
					{ 
						((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
					}
				}
				

			visitor.CurrentLevel--;
		}

        public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built only on the first access; later calls return the same instance, whose base
				// descriptor chains this type's metadata to the inherited metadata.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(PhmCheckpoint));
					_typeDescriptor.XsdName = "PHM-CHECKPOINT";
					_typeDescriptor.QualifiedName = "PhmCheckpoint";
					_typeDescriptor.Description = "This meta-class provides the ability to implement a checkpoint for interaction with the Platform Health Management Supervised Entity.";
							
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
									
					_typeDescriptor.LifeCycleStatus = "valid";
					
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmCheckpointHelper.TypeDescriptor);
					
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
							// Only CheckpointId is added here, reusing the descriptor from the
							// interface helper; inherited properties come through the base
							// descriptor.
							_typeDescriptor.PropertyDescriptors.Add(IPhmCheckpointHelper.TypeDescriptor.PropertyDescriptors["CheckpointId"]);
						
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
			// The base gets the first chance at the name; the checkpoint id is matched only when
			// the base reports not found.
			var value = base.GetPropertyValue(propertyName, ref found);
			if(found)
			{
				return value;
			}
			
			
				if (propertyName == "CheckpointId")
				{
					found = true;
					return CheckpointId;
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
			
			
				if (propertyName == "CheckpointId")
				{
					// A value that is not a string becomes null through the as cast and still goes
					// through the setter's check.
					CheckpointId = value as string;
					return true;
				}
			 
			
			return false;
		}

        /// <summary>
        /// A non-null target first has its own children deleted and is marked deleted. A null
        /// target runs every branch in turn, so one call empties every child.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The given target has its subtree emptied and is marked deleted before the search
			// below, so it stays marked even when the exception follows.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			
				{
					if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
					{
						((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
						// For a specific target, the first matching branch ends the call; for a
						// null target, every branch runs and clears its part.
						if (objectToBeDeleted != null) return;
					}
				}
				
				{
					if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
					{
						this.LongName = null;
						if (objectToBeDeleted != null) return;
					}
				}
				
				{
					if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
					{
						this.Desc = null;
						if (objectToBeDeleted != null) return;
					}
				}
				
				{
					if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
					{
						this.AdminData = null;
						if (objectToBeDeleted != null) return;
					}
				}
				
				{
					if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
					{
						this.Introduction = null;
						if (objectToBeDeleted != null) return;
					}
				}
				
				{
					if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
					{
						((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
						// Reached for a null target after every branch has run, or when the target
						// is an annotation, so the exception below is thrown only for a non-null
						// target that no part holds.
						return;
					}
				}
				
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		
		
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
 				
			// Written after the base elements to keep the order the reader expects; left out when
			// the id is null, while an empty string still produces an empty element.
			if (this._checkpointId != null)
			{
				xmlWriter.WriteStartElement("CHECKPOINT-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.CheckpointId);
				xmlWriter.WriteEndElement();
			}
		} 
		
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// The base reads its own elements first; this method then checks whether the node the
			// reader is on is CHECKPOINT-ID.
			base.ReadElementsFromXml(xmlReader);
				
			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				if (xmlReader.LocalName == "CHECKPOINT-ID")
				{
					// An empty CHECKPOINT-ID element leaves the id unchanged; otherwise the first
					// Read moves onto the text, and ReadContentAsString reads it and stops on the
					// end tag.
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						XmlFormatUtilities.CheckTextNode(xmlReader, this, "CHECKPOINT-ID");
						this.CheckpointId = xmlReader.ReadContentAsString();
					}
					// Moves past the end tag, or past the empty element, so the caller sees the
					// next sibling.
					xmlReader.Read();
				}
			}
		}	
}
	
	
}
