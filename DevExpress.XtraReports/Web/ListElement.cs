namespace DevExpress.XtraReports.Web {
	/// <summary>
	/// One option of a toolbar combo box: the text shown and the value sent.
	/// </summary>
	public class ListElement : PropertyRepository {
		public ListElement() { }
		public ListElement(string text, string value) {
			Text = text;
			Value = value;
		}
		public string Text {
			get { return (string)GetProperty("Text", string.Empty); }
			set { SetProperty("Text", value, string.Empty); }
		}
		public string Value {
			get { return (string)GetProperty("Value", string.Empty); }
			set { SetProperty("Value", value, string.Empty); }
		}
	}
}
