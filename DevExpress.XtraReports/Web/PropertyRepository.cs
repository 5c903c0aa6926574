using System.Collections;
using System.Web.UI;

namespace DevExpress.XtraReports.Web {
	/// <summary>
	/// Keeps an item's property values for its view state. A value equal to its default is not
	/// kept; the saved state holds every value that is kept, so an item made anew from it is
	/// whole.
	/// </summary>
	public class PropertyRepository : IStateManager {
		Hashtable properties = new Hashtable();
		bool isTrackingViewState;
		protected bool IsTrackingViewState {
			get { return isTrackingViewState; }
		}
		protected object GetProperty(string name, object defaultValue) {
			object value = properties[name];
			return value != null ? value : defaultValue;
		}
		protected void SetProperty(string name, object value, object defaultValue) {
			if(object.Equals(value, defaultValue))
				properties.Remove(name);
			else
				properties[name] = value;
		}
		protected internal virtual void LoadViewState(object state) {
			if(state != null)
				properties = new Hashtable((Hashtable)state);
		}
		protected internal virtual object SaveViewState() {
			return new Hashtable(properties);
		}
		protected internal virtual void TrackViewState() {
			isTrackingViewState = true;
		}
		#region IStateManager members
		bool IStateManager.IsTrackingViewState {
			get { return IsTrackingViewState; }
		}
		void IStateManager.LoadViewState(object state) {
			LoadViewState(state);
		}
		object IStateManager.SaveViewState() {
			return SaveViewState();
		}
		void IStateManager.TrackViewState() {
			TrackViewState();
		}
		#endregion
	}
}
