/*
 * Builds and caches the descriptor for IFileInfoComment on first read. Its realized list holds
 * only itself and the base object descriptor. Its single property, Sdgs, is a collection with no
 * set limit, typed by ISdgHelper's descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	public class IFileInfoCommentHelper {
		
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFileInfoComment));
					_typeDescriptor.XsdName = @"IFileInfoComment";
					_typeDescriptor.QualifiedName = @"FileInfoComment";
					_typeDescriptor.Description = @"This class supports StructuredComment to provide auxiliary information with the goal to create a comment.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFileInfoCommentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					
					// Lower 0 and upper int.MaxValue allow an empty list or any number of entries.
					// Unlike the context list in the instance-reference helper, IsOrdered is not
					// set here.
					IPropertyDescriptor pSdgs = _typeDescriptor.PropertyDescriptors.AddNew();
					pSdgs.Name = @"Sdgs";
					pSdgs.XsdName = @"SDGS";
					pSdgs.QualifiedName = @"FileInfoComment.sdg";
					pSdgs.Description = @"This property allows to keep special data which is not represented by the standard model. It can be utilized to keep e.g. tool specific data. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					pSdgs.TypeDescriptors.Add(ISdgHelper.TypeDescriptor);
					pSdgs.LowerMultiplicity = 0;
					pSdgs.UpperMultiplicity = int.MaxValue;
					pSdgs.LifeCycleStatus = @"valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
