/*
 * On first access, creates and caches the shared descriptor of the ITbody interface. It realizes
 * its own interface and the base object interface, and adds two properties: an optional alignment
 * value and a required, ordered, unbounded list of rows.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ITbodyHelper
	{
		#region Fields

		private static ITypeDescriptor _typeDescriptor;

		#endregion // Fields

        #region Properties

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{ 
				if (_typeDescriptor == null)
				{
					// Kept in the static field before it is populated, so the self-reference in
					// the realized list returns this object without starting another build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITbody));
					_typeDescriptor.XsdName = @"ITbody";
					_typeDescriptor.QualifiedName = @"Tbody";
					_typeDescriptor.Description = @"This meta-class represents a part within a table group. Such a part can be the table head, the table body or the table foot.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
			
					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITbodyHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
			
					// Properties
					IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"Valign";
					pd.XsdName = @"VALIGN";
					pd.QualifiedName = @"Tbody.valign";
					pd.Description = @"Indicates how the cells in the rows shall be aligned. Default is inherited from tbody, otherwise it is ""TOP""";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"Rows";
					pd.XsdName = @"ROW";
					pd.QualifiedName = @"Tbody.row";
					pd.Description = @"This is a particular row in a table.";
					// Rows are typed by the row helper's descriptor. Lower 1 and upper
					// int.MaxValue require at least one row with no fixed cap. IsOrdered marks the
					// row sequence as significant. LatestBindingTime is set only on this property,
					// to postBuild.
					pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRowHelper.TypeDescriptor);
					pd.LowerMultiplicity = 1;
					pd.UpperMultiplicity = int.MaxValue;
					pd.IsOrdered = true;
					pd.LatestBindingTime = @"postBuild";
					pd.LifeCycleStatus = @"valid";
			
				}
				return _typeDescriptor;
			}
		}
		#endregion // Properties

	}
}
