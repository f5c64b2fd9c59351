using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
 //<summary>
 //The class UserDefinedTransformationProps specifies specific configuration properties of a user defined serializer.
 //</summary>
 public class UserDefinedTransformationProps : AutosarIdentifiableObject, ITransformationProps, IUserDefinedTransformationProps, ITransformationPropsSet_TransformationProps
 {
   //<summary>
   //Constructs a new instance of the UserDefinedTransformationProps class.
   //</summary>
   public UserDefinedTransformationProps()
   {
   }
   //<summary>
   //Constructs a new instance of the UserDefinedTransformationProps class.
   //</summary>
   public UserDefinedTransformationProps(IAutosarObjectBase parent)
   : base(parent)
   {
   }
   //<summary>
   //Constructs a new instance of the UserDefinedTransformationProps class.
   //</summary>
   public UserDefinedTransformationProps(string shortName)
   : base(shortName)
   {
   }

   #region Attributes

   #endregion
   #region IHasAttributes Members

   //<summary>
   // Gets an object contained in the collection by its short name.
   //</summary>
   //<param name="shortName">Specifies the short name of the object.</param>
   //<remarks>
   //If no object is part of this collection a <c>null</c> reference is returned.
   //
   //PlantUML.3927A0BD_0151_460f_82D2_D690493884DF:OPERATION OverrideField:get name
   // Catch AUTOSAR objects which are part of the children collections.
   //
   //PlantUML.3927A0BD_0151_460f_82D2_D690493884DF:OPERATION OverrideField:get list
   //
   //PlantUML.3927A0BD_0151_460f_82D2_D690493884DF:OPERATION OverrideField:delete postcondition
   //</remarks>
   public override IAutosarReferrableObject this [string shortName]
   {
     get
     {
       // Lookup order is Desc, AdminData, Introduction, then Annotations; ShortNameFragments and
       // LongName are not searched.
       IAutosarReferrableObject objectToFind;
       if (Desc != null) {
         objectToFind = Desc[shortName];
         if (objectToFind != null) {
           return objectToFind;
         }
       }
       if(this.AdminData != null)
       {
       objectToFind = this.AdminData[shortName];
       if (objectToFind != null) {
         return objectToFind;
       }
       }
       if (Introduction != null) {
         objectToFind = Introduction[shortName];
         if (objectToFind != null) {
           return objectToFind;
         }
       }
       objectToFind = Annotations[shortName];
       if (objectToFind != null) {
         return objectToFind;
       }
       return null;
     }
   }
   #endregion
   #region IAutosarObject Members

   //<summary>
   //Calls visitor.Visit() for all the child elements of this object.
   //</summary>
   //<seealso cref="M:IAutosarObject.AcceptVisitor"/>
   public override void AcceptVisitor(IVisitor visitor, string role = null)
   {
     if (IsDeleted) {
       return;
     }
     visitor.Visit<UserDefinedTransformationProps>(this, role);
     visitor.CurrentLevel++;
     // Children are visited in the order of the identifiable base properties; the depth bound is
     // checked before each one.
     if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) {
       ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
     }
     if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) {
       LongName.AcceptVisitor(visitor, "LongName");
     }
     if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) {
       Desc.AcceptVisitor(visitor, "Desc");
     }
     if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) {
       this.AdminData.AcceptVisitor(visitor, "AdminData");
     }
     if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) {
       Introduction.AcceptVisitor(visitor, "Introduction");
     }
     if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) {
       Annotations.AcceptVisitor(visitor, "Annotations");
     }
     visitor.CurrentLevel--;
   }
   #endregion
   #region IAutosarObjectBase Members

   static ITypeDescriptor _typeDescriptor;
   //<summary>
   //The static type descriptor for the UserDefinedTransformationProps class.
   //</summary>
   public static ITypeDescriptor TypeDescriptor
   {
     get
     {
       if (_typeDescriptor == null) {
         // This type adds no own properties, so only base and interface descriptors are
         // registered.
         _typeDescriptor = new TypeDescriptor(typeof(UserDefinedTransformationProps));
         _typeDescriptor.XsdName = "USER-DEFINED-TRANSFORMATION-PROPS";
         _typeDescriptor.QualifiedName = "UserDefinedTransformationProps";
         _typeDescriptor.Description = "The class UserDefinedTransformationProps specifies specific configuration properties of a user defined serializer.";
         _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
         _typeDescriptor.LifeCycleStatus = "valid";
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedTransformationPropsHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransformationPropsHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
       }
       return _typeDescriptor;
     }
   }
   //<summary>
   //Returns the static type descriptor for this object (<see cref="M:IAutosarObjectBase.GetTypeDescriptor"/>).
   //</summary>
   public override ITypeDescriptor GetTypeDescriptor()
   {
       return TypeDescriptor;
   }
   #endregion
   #region Ignorable
   #region IAutosarObjectBase Members
   //<summary>
   //Returns the value of property for this object (<see cref="M:IAutosarObjectBase.GetPropertyValue"/>).
   //</summary>
   public override object GetPropertyValue(string propertyName
    , ref bool found)
   {
     object value;
     value = base.GetPropertyValue(propertyName, ref found);
     if (found) {
       return value;
     }
     // No properties are added beyond the base class, so any name the base does not know is
     // reported as not found.
     found = false;
     return null;
   }
   //<summary>
   //Sets the value of property for this object (<see cref="M:IAutosarObjectBase.SetPropertyValue"/>).
   //</summary>
   public override bool SetPropertyValue(string propertyName
    , object value)
   {
     if (base.SetPropertyValue(propertyName, value)) {
       return true;
     }
     // Returns false for every name the base class does not accept.
     return false;
   }
   #endregion
   #region IAutosarObject Members

   //<summary>
   //Removes the child element (<see cref="M:IAutosarObjectBase.DeleteChild"/>).
   //</summary>
   public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
   {
     if (objectToBeDeleted != null) {
       objectToBeDeleted.DeleteChild(null);
       objectToBeDeleted.IsDeleted = true;
     }
     // A null argument deletes every child: each branch below runs for it, and only the last one returns.
     if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))) {
       ShortNameFragments.DeleteChild(objectToBeDeleted);
       if (objectToBeDeleted != null) return;
     }
     if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted)) {
       LongName = null;
       if (objectToBeDeleted != null) return;
     }
     if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted)) {
       Desc = null;
       if (objectToBeDeleted != null) return;
     }
     if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted)) {
       this.AdminData = null;
       if (objectToBeDeleted != null) return;
     }
     if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted)) {
       Introduction = null;
       if (objectToBeDeleted != null) return;
     }
     if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation))) {
       Annotations.DeleteChild(objectToBeDeleted);
     }
     else {
       // Raised for any non-null object that is none of this element's direct children.
       throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
     }
   }

   #endregion
   #endregion
 }
}
