/*
 * Lazily builds and caches the metadata descriptor for the IPersistencyRedundancyMOutOfN
 * interface. It realizes the handling descriptor, not the checksum one, so it inherits Scope but
 * not AlgorithmFamily or Length. It declares two optional value properties, M and N.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IPersistencyRedundancyMOutOfNHelper
	{
		#region TypeDescriptor
		#region Field
		/// <summary>
		/// Empty until the first read of TypeDescriptor, then reused.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		#endregion

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor"/> of this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if (_typeDescriptor == null)
				{
					// Set first so the self-reference below returns this instance.
					_typeDescriptor = new TypeDescriptor(typeof(IPersistencyRedundancyMOutOfN));

					_typeDescriptor.XsdName = "IPersistencyRedundancyMOutOfN";
					_typeDescriptor.QualifiedName = "PersistencyRedundancyMOutOfN";
					// Doubled quotes inside the verbatim string yield literal quote marks. For
					// example, with N = 3 copies and M = 2, two matching copies are required for a
					// read to count as reliable.
					_typeDescriptor.Description = @"This meta-class provides the ability to describe redundancy via an ""M out of N"" approach. In this case N is the number of copies created and M is the minimum number of identical copies to justify a reliable read access to the data.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					#region IAutosarObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyRedundancyHandlingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					#endregion

					#region "M"
					// M and N are declared with identical settings; the descriptor itself attaches
					// no relation between them, such as M not exceeding N.
					IPropertyDescriptor m = _typeDescriptor.PropertyDescriptors.AddNew();
					m.Name = "M";
					m.XsdName = "M";
					m.QualifiedName = "PersistencyRedundancyMOutOfN.m";
					m.Description =
        @"This attribute represents the ""M"" coordinate in the ""M out of N"" scheme.";
					m.LowerMultiplicity = 0;
					m.UpperMultiplicity = 1;
					m.LifeCycleStatus = "valid";
					#endregion

					#region "N"
					// N is the number of copies, per the description above, and like M is optional
					// and single-valued.
					IPropertyDescriptor n = _typeDescriptor.PropertyDescriptors.AddNew();
					n.Name = "N";
					n.XsdName = "N";
					n.QualifiedName = "PersistencyRedundancyMOutOfN.n";
					n.Description =
        @"This attribute represents the ""N"" coordinate in the ""M out of N"" scheme.";
					n.LowerMultiplicity = 0;
					n.UpperMultiplicity = 1;
					n.LifeCycleStatus = "valid";
					#endregion
				}
				return _typeDescriptor;
			}

		}//TypeDescriptor
		#endregion
	}//IPersistencyRedundancyMOutOfNHelper
}//namespace
