using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

public class TtcanCommunicationController : AutosarIdentifiableObject, ITtcanCommunicationController
{

#region Class TtcanCommunicationController Members

/// <summary>
/// Constructs a <see cref="TtcanCommunicationController"/> object.
/// </summary>
public TtcanCommunicationController ()
{


}

/// <summary>
/// Constructs a <see cref="TtcanCommunicationController"/> object whose parent element is the object <paramref name="parent"/>.
/// </summary>
/// <param name="parent">The parent object.</param>
/// <exception cref="ArgumentNullException">If <paramref name="parent"/> is <b>null</b>.</exception>
public TtcanCommunicationController (IAutosarObjectBase parent)
	: base(parent)
{


}

/// <summary>
/// Constructs a <see cref="TtcanCommunicationController"/> object with the short name <paramref name="shortName"/>.
/// </summary>
/// <param name="shortName">The short name the <see cref="TtcanCommunicationController"/> should be initialized with.</param>
/// <exception cref="ArgumentException">If <paramref name="shortName"/> is not valid, see <see cref="AutosarStringValidator.ValidateShortName"/>.</exception>
public TtcanCommunicationController (string shortName)
	: base(shortName)
{


}

#endregion

#region IHasVariationPoint Members

private IVariationPoint _variationPoint;
/// <summary>
/// Gets or sets the value of the property VariationPoint.
/// </summary>
public IVariationPoint VariationPoint {
get {
return _variationPoint;
}
set {
// Assigning a variation point takes it over as a child by pointing its ParentElement here. A null
// value just clears the field.
_variationPoint = value;
if (value != null) {
value.ParentElement = this;
}
}
}

#endregion

#region ITtcanCommunicationController Members

private ITtcanCommunicationControllerConditionalCollection _ttcanCommunicationControllerVariants;
/// <summary>
/// Gets the value of the property TtcanCommunicationControllerVariants.
/// </summary>
public ITtcanCommunicationControllerConditionalCollection TtcanCommunicationControllerVariants {
// The collection is created on first read, so this getter never returns null.
get {
if (_ttcanCommunicationControllerVariants == null) {
_ttcanCommunicationControllerVariants = new TtcanCommunicationControllerConditionalCollection(this);
}
return _ttcanCommunicationControllerVariants;
}
}

#endregion

#region IAutosarOperation Members

/// <summary>
/// Gets the child object with the short name <paramref name="shortName"/> if such child exists, otherwise <b>null</b>.
/// This operation is provided for model navigation.
/// </summary>
public override IAutosarReferrableObject this[string shortName] {
get {
IAutosarReferrableObject child;
// The first child found wins, so if the same short name appears in several places, the earlier
// source in this order shadows the later ones.
if (Desc != null) {
child = Desc[shortName];
if (child != null) {
return child;
}
}
if (AdminData != null) {
child = AdminData[shortName];
if (child != null) {
return child;
}
}
if (Introduction != null) {
child = Introduction[shortName];
if (child != null) {
return child;
}
}
// Annotations and TtcanCommunicationControllerVariants are used without a null check. Reading
// TtcanCommunicationControllerVariants creates an empty collection on first access, so a lookup
// can allocate it.
child = Annotations[shortName];
if (child != null) {
return child;
}
if (VariationPoint != null) {
child = VariationPoint[shortName];
if (child != null) {
return child;
}
}
child = TtcanCommunicationControllerVariants[shortName];
if (child != null) {
return child;
}
return null;
}
}

#endregion

#region IHasVariationPoint Operations
/// <summary>
/// Creates a new instance of <see cref="IVariationPoint"/>, assigns it to the property <see cref="VariationPoint"/> and returns it.
/// </summary>
public IVariationPoint CreateVariationPoint ()
{
// Assigning through the property also sets the new object's ParentElement to this controller.
VariationPoint = V4xxMain.Factory.CreateVariationPoint();
return VariationPoint;
}
#endregion

#region IAutosarObjectBase Operations
/// <summary>
/// Accepts the <paramref name="visitor"/> and navigate to all child object using the <see cref="IVisitor"/> interface.
/// </summary>
/// <param name="visitor">The visitor.</param>
/// <param name="role">The role that the current object plays to its parent or <b>null</b> if the current object is the top object that is visited.</param>
public override void AcceptVisitor (IVisitor visitor, string role = null)
{
// A deleted object is neither reported to the visitor nor descended into.
if (IsDeleted) { return; }
visitor.Visit(this, role);
// The level is raised before the children are visited, so each child is compared against MaxLevel
// at its own depth. With MaxLevel 0, only this object is visited.
visitor.CurrentLevel++;
if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) {
ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
}
if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) {
LongName.AcceptVisitor(visitor, "LongName");
}
if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) {
Desc.AcceptVisitor(visitor, "Desc");
}
if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) {
AdminData.AcceptVisitor(visitor, "AdminData");
}
if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) {
Introduction.AcceptVisitor(visitor, "Introduction");
}
if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) {
Annotations.AcceptVisitor(visitor, "Annotations");
}
if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) {
VariationPoint.AcceptVisitor(visitor, "VariationPoint");
}
if (visitor.CurrentLevel <= visitor.MaxLevel && TtcanCommunicationControllerVariants.Count > 0) {
TtcanCommunicationControllerVariants.AcceptVisitor(visitor, "TtcanCommunicationControllerVariants");
}
// This restores the level for the caller's remaining siblings. An exception thrown by a child
// skips this line, so the level stays raised.
visitor.CurrentLevel--;
}

#endregion

#region Class TtcanCommunicationController Type Descriptor handling

private static ITypeDescriptor _typeDescriptor;
/// <summary>
/// Gets the <see cref="ITypeDescriptor"/> that describes this instance.
/// </summary>
public static ITypeDescriptor TypeDescriptor {
get {
// The descriptor is built once on first use and then shared by all instances.
if (_typeDescriptor == null) {
_typeDescriptor = new TypeDescriptor(typeof(TtcanCommunicationController));
_typeDescriptor.XsdName = @"TTCAN-COMMUNICATION-CONTROLLER";
_typeDescriptor.QualifiedName = @"TtcanCommunicationController";
_typeDescriptor.Description = @"TTCAN bus specific communication port attributes.";
_typeDescriptor.LatestBindingTime = @"postBuild";
_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
_typeDescriptor.LifeCycleStatus = @"valid";
_typeDescriptor.RealizedInterfaceDescriptors.Add(ITtcanCommunicationControllerHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanCommunicationControllerHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationControllerHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
// The property descriptors are taken from the interface helpers by the same names that
// GetPropertyValue and SetPropertyValue compare against.
_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
_typeDescriptor.PropertyDescriptors.Add(ITtcanCommunicationControllerHelper.TypeDescriptor.PropertyDescriptors[@"TtcanCommunicationControllerVariants"]);
}
return _typeDescriptor;
}
}

/// <summary>
/// Returns the instance of <see cref="ITypeDescriptor"/> that describes the type of this instance.
/// </summary>
/// <remarks>
/// This method is useful, for example, when navigating the model by using the <see cref="Foundation.ITypeDescriptor"/> interface.
///
/// The intended usage of the returned <see cref="Foundation.ITypeDescriptor"/> is do obtain a <see cref="IPropertyDescriptor"/> and
/// then invoking the methods <see cref="IPropertyDescriptor.GetPropertyValue"/> or <see cref="IPropertyDescriptor.SetPropertyValue"/>.
/// <example>
/// <code>
/// visitor.Visit(atomicComponent.GetTypeDescriptor(), "subElement", atomicComponent);
/// </code>
/// </example>
/// Note that if you only need to obtain the <see cref="ITypeDescriptor"/> without using the instance then invoke the static method
/// <see cref="TypeDescriptor"/>.
/// To obtain the <see cref="ITypeDescriptor"/> of the instance see the method <see cref="GetTypeDescriptor"/>.
/// </remarks>
/// <returns>The <see cref="ITypeDescriptor"/> of this instance.</returns>
public override ITypeDescriptor GetTypeDescriptor ()
{
return TypeDescriptor;
}

#endregion

#region Class TtcanCommunicationController Property Accessors

/// <summary>
/// Gets the value of the property denoted by <paramref name="propertyName"/>.
/// </summary>
/// <param name="propertyName">The name of the property.</param>
/// <param name="found"><b>true</b> if the property denoted by <paramref name="propertyName"/> is a property of this instance, otherwise <b>false</b>.</param>
/// <returns>Returns the value of the property denoted by <paramref name="propertyName"/> or <b>null</b>.</returns>
public override object GetPropertyValue (string propertyName, ref bool found)
{
// Inherited properties are resolved first, so a base property with the same name takes precedence
// over the two below.
var result = base.GetPropertyValue(propertyName, ref found);
if (found) {
return result;
}

if (propertyName == @"VariationPoint") {
found = true;
return VariationPoint;
}

if (propertyName == @"TtcanCommunicationControllerVariants") {
found = true;
return TtcanCommunicationControllerVariants;
}

// found is reset because the base call may have changed it before reporting a miss.
found = false;
return null;
}

/// <summary>
/// Sets the value <paramref name="value"/> of the property denoted by <paramref name="propertyName"/>.
/// </summary>
/// <param name="propertyName">The name of the property.</param>
/// <param name="value">The value to be assigned to the corresponding property.</param>
/// <returns><b>true</b> if the property denoted by <paramref name="propertyName"/> is a property of this instance, otherwise <b>false</b>.</returns>
/// <exception cref="System.ArgumentException">If <paramref name="value"/> cannot be assigned to the corresponding property.</exception>
public override bool SetPropertyValue (string propertyName, object value)
{
// Same precedence as GetPropertyValue: a name the base class accepts never reaches the branches
// below.
if (base.SetPropertyValue(propertyName, value)) {
return true;
}

if (propertyName == @"VariationPoint") {
// A value that is not an IVariationPoint becomes null through "as", which clears the property
// without an error.
VariationPoint = value as IVariationPoint;
return true;
}

if (propertyName == @"TtcanCommunicationControllerVariants") {
// Assigning replaces the contents: existing variants are removed before the given items are added,
// in enumeration order.
TtcanCommunicationControllerVariants.Clear();
var valueAsEnumerable = value as System.Collections.Generic.IEnumerable<ITtcanCommunicationControllerConditional>;
var i = valueAsEnumerable.GetEnumerator();
while (i.MoveNext()) {
var item = i.Current;
TtcanCommunicationControllerVariants.Add(item);
}
return true;
}

return false;
}

#endregion

#region Delete functionality
/// <summary>
/// This method searches the child object <paramref name="objectToBeDeleted"/> in the objects list and all properties and deletes it.
/// <br />
/// The <paramref name="objectToBeDeleted"/> will be marked as deleted, all references to <paramref name="objectToBeDeleted"/> throw an <see cref="InvalidOperationException"/>.
/// </summary>
/// <param name="objectToBeDeleted">The child object to be deleted.</param>
/// <exception cref="ArgumentOutOfRangeException">If <paramref name="objectToBeDeleted"/> is not a child.</exception>
public override void DeleteChild (IAutosarObjectBase objectToBeDeleted)
{
// The child is first asked to run its own DeleteChild with null and is then flagged as deleted,
// before it is unlinked from this object.
if (objectToBeDeleted != null) {
objectToBeDeleted.DeleteChild(null);
objectToBeDeleted.IsDeleted = true;
}
{
// Each block below tests one property in the same order as the lookup and the visitor, and it
// returns at the first one that holds the object; null runs every block. The "as" casts yield
// null for objects of other types, so Contains is only asked about matching types.
if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
ShortNameFragments.DeleteChild(objectToBeDeleted);
if (objectToBeDeleted != null) return;
}
}
{
if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
LongName = null;
if (objectToBeDeleted != null) return;
}
}
{
if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
Desc = null;
if (objectToBeDeleted != null) return;
}
}
{
if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
AdminData = null;
if (objectToBeDeleted != null) return;
}
}
{
if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
Introduction = null;
if (objectToBeDeleted != null) return;
}
}
{
if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
Annotations.DeleteChild(objectToBeDeleted);
if (objectToBeDeleted != null) return;
}
}
{
if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {
VariationPoint = null;
if (objectToBeDeleted != null) return;
}
}
{
if (objectToBeDeleted == null || TtcanCommunicationControllerVariants.Contains(objectToBeDeleted as ITtcanCommunicationControllerConditional)) {
TtcanCommunicationControllerVariants.DeleteChild(objectToBeDeleted);
return;
}
}
// This is reached only when no single-valued property or collection of this object holds the
// object.
throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
}

#endregion

#region XmlFormat handling

/// <summary>
/// Method is responsible to write all the XML elements of the element to the XmlWriter xmlWriter.
/// </summary>
/// <param name="xmlWriter">The XmlWriter to be written.</param>
public override void WriteElementsAsXml (XmlWriter xmlWriter)
{
// Inherited elements are written first so that the output keeps the element order
// ReadElementsFromXml expects.
base.WriteElementsAsXml(xmlWriter);
if (VariationPoint != null) {
xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
VariationPoint.WriteAsXml(xmlWriter);
xmlWriter.WriteEndElement();
}
// An empty collection writes no wrapper element at all, so reading it back gives an empty
// collection, not a missing one.
if (TtcanCommunicationControllerVariants.Count > 0) {
xmlWriter.WriteStartElement(@"TTCAN-COMMUNICATION-CONTROLLER-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
var i = TtcanCommunicationControllerVariants.GetEnumerator();
while (i.MoveNext()) {
// The cast requires every item in the collection to be the concrete
// TtcanCommunicationControllerConditional class. Any other implementation of the interface throws
// InvalidCastException here.
var item = (TtcanCommunicationControllerConditional)i.Current;
  xmlWriter.WriteStartElement(@"TTCAN-COMMUNICATION-CONTROLLER-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
item.WriteAsXml(xmlWriter);
  xmlWriter.WriteEndElement();
}
xmlWriter.WriteEndElement();
}
}

/// <summary>
/// Method is responsible to read all the XML elements of the element from the XmlReader xmlReader.
/// </summary>
/// <param name="xmlReader">The XmlReader to be read.</param>
public override void ReadElementsFromXml (XmlReader xmlReader)
{
// The base class reads the inherited elements first, so the reader arrives here positioned on the
// first element this class owns. Elements are matched in fixed order, VARIATION-POINT before
// TTCAN-COMMUNICATION-CONTROLLER-VARIANTS, the same order WriteElementsAsXml emits them. An
// element that shows up out of that order is not picked up by these checks.
base.ReadElementsFromXml(xmlReader);
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT") {
VariationPoint = CreateVariationPoint();
VariationPoint.ReadFromXml(xmlReader);
// Skip the closing tag for element VARIATION-POINT
xmlReader.Read();
}
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TTCAN-COMMUNICATION-CONTROLLER-VARIANTS") {
// For an empty <TTCAN-COMMUNICATION-CONTROLLER-VARIANTS/> the loop is skipped, and the Read after
// it moves past the empty element itself.
if (!xmlReader.IsEmptyElement) {
xmlReader.Read();
// The loop ends only on the matching end tag. Any other node goes to HandleUnexpectedXmlNode,
// which must move the reader forward or throw, or this loop never finishes.
while (true) {
if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"TTCAN-COMMUNICATION-CONTROLLER-CONDITIONAL") {
// AddNew creates the conditional inside the collection before it is read, so its parent is already
// set while its content is parsed.
TtcanCommunicationControllerVariants.AddNew().ReadFromXml(xmlReader);
// Skip the closing tag for element TTCAN-COMMUNICATION-CONTROLLER-CONDITIONAL
xmlReader.Read();
} else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"TTCAN-COMMUNICATION-CONTROLLER-VARIANTS") {
break;
} else {
XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"TTCAN-COMMUNICATION-CONTROLLER-VARIANTS");
}
}
}
// Skip the closing tag for element TTCAN-COMMUNICATION-CONTROLLER-VARIANTS
xmlReader.Read();
}
}
#endregion
}
}
