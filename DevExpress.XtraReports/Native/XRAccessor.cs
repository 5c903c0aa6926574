/*
 * Finds an object's property descriptor by name through TypeDescriptor; an unknown name gives
 * null.
 */
using System.ComponentModel;
namespace DevExpress.XtraReports.Native {
	public class XRAccessor {
		public static PropertyDescriptor GetPropertyDescriptor(object component, string propertyName) {
			return TypeDescriptor.GetProperties(component)[propertyName];
		}
	}
}
