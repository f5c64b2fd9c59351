/*
 * Lazily builds and caches the shared descriptor of the ITable interface. It names the interface's
 * schema element, lists the interfaces it realizes (its own first) and adds ten property
 * descriptors. One local variable is reused across the property blocks: each block calls AddNew to
 * append a fresh entry and then sets that entry's names, multiplicity and status. Eight entries
 * are plain values with no type descriptor. Two point at other helpers' descriptors: a caption and
 * a repeated, ordered list of table groups.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ITableHelper
	{
		#region Fields

		/// <summary>
		/// Cached descriptor. It stays null until the first read of TypeDescriptor and is reused by
		/// every read after that.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		#endregion // Fields

        #region Properties

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{ 
				// The build runs once. After that the same instance is handed back unchanged.
				if (_typeDescriptor == null)
				{
					// Assigned before its lists are filled, so the self-entry in the realized list
					// returns this object instead of re-entering the build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITable));
					_typeDescriptor.XsdName = @"ITable";
					_typeDescriptor.QualifiedName = @"Table";
					_typeDescriptor.Description = @"This class implements an exchange table according to OASIS Technical Resolution TR 9503:1995. http://www.oasis-open.org/specs/a503.htm";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
			
					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITableHelper.TypeDescriptor);
					// Besides its own entry, the type realizes a paging interface, a document-view
					// interface, the base object interface and the variation-point interface. Each
					// is read through that helper's lazily built descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPaginateableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDocumentViewSelectableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
			
					// Properties
					IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// Colsep has no type descriptor and is 0..1: an optional single value.
					pd.Name = @"Colsep";
					pd.XsdName = @"COLSEP";
					pd.QualifiedName = @"Table.colsep";
					pd.Description = @"Indicates if by default a line should be drawn between the columns of this table.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					// AddNew appends a new entry and pd now points to it. Edits made from here on
					// change Float, not Colsep.
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"Float";
					pd.XsdName = @"FLOAT";
					pd.QualifiedName = @"Table.float";
					pd.Description = @"Indicate whether it is allowed to break the element.";
					// Float is the only scalar here with lower multiplicity 1. That makes it
					// required, while Colsep, Frame, HelpEntry and the rest may be absent.
					pd.LowerMultiplicity = 1;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"Frame";
					pd.XsdName = @"FRAME";
					pd.QualifiedName = @"Table.frame";
					pd.Description = @"Used to defined the frame line around a table.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"HelpEntry";
					pd.XsdName = @"HELP-ENTRY";
					pd.QualifiedName = @"Table.helpEntry";
					pd.Description = @"This specifies an entry point in an online help system to be linked with the parent class. The syntax shall be defined by the applied help system respectively help system generator.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"Orient";
					pd.XsdName = @"ORIENT";
					pd.QualifiedName = @"Table.orient";
					pd.Description = @"Indicate whether a table should be represented as landscape or portrait. * land : landscape * port : portrait";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"Pgwide";
					pd.XsdName = @"PGWIDE";
					pd.QualifiedName = @"Table.pgwide";
					pd.Description = @"Used to indicate whether the figure should take the complete page width (value = ""pgwide"") or not (value = ""noPgwide"").";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"Rowsep";
					pd.XsdName = @"ROWSEP";
					pd.QualifiedName = @"Table.rowsep";
					pd.Description = @"Indicates if by default a line should be drawn at the bottom of table rows.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"Tabstyle";
					pd.XsdName = @"TABSTYLE";
					pd.QualifiedName = @"Table.tabstyle";
					pd.Description = @"Indicates an external table style.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"TableCaption";
					pd.XsdName = @"TABLE-CAPTION";
					pd.QualifiedName = @"Table.tableCaption";
					pd.Description = @"This element specifies the table heading.";
					// The caption is optional (0..1) and typed by the caption helper's descriptor.
					pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICaptionHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"Tgroups";
					pd.XsdName = @"TGROUP";
					pd.QualifiedName = @"Table.tgroup";
					pd.Description = @"A table can be built of individual segments. Such a segment is called tgroup.";
					// Each table group is typed by the tgroup helper's descriptor.
					pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITgroupHelper.TypeDescriptor);
					// Lower 1 with upper int.MaxValue means at least one group is required and no
					// fixed cap is set. For example, a table with three groups has three entries.
					pd.LowerMultiplicity = 1;
					pd.UpperMultiplicity = int.MaxValue;
					// Marks the sequence of groups as significant. It is the only property in this
					// type flagged ordered.
					pd.IsOrdered = true;
					pd.LifeCycleStatus = @"valid";
			
				}
				return _typeDescriptor;
			}
		}
		#endregion // Properties

	}
}
