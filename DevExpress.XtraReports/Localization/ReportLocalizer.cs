using System.ComponentModel;

namespace DevExpress.XtraReports.Localization {
	public enum ReportStringId {
		CatBehavior,
		CatData,
		CatLayout,
		UD_Hint_ViewBars,
		UD_Hint_ViewDockPanels
	}
	/// <summary>
	/// The texts of the report pieces. A hint's {0} takes the name of its bar or panel.
	/// </summary>
	public class ReportLocalizer {
		public static string GetString(ReportStringId id) {
			switch(id) {
				case ReportStringId.CatBehavior:
					return "Behavior";
				case ReportStringId.CatData:
					return "Data";
				case ReportStringId.CatLayout:
					return "Layout";
				case ReportStringId.UD_Hint_ViewBars:
					return "Show or hide the {0} toolbar";
				case ReportStringId.UD_Hint_ViewDockPanels:
					return "Show or hide the {0} window";
			}
			return id.ToString();
		}
	}
	/// <summary>
	/// A property grid category whose name comes from the localizer.
	/// </summary>
	public class SRCategoryAttribute : CategoryAttribute {
		ReportStringId id;
		public SRCategoryAttribute(ReportStringId id) : base(id.ToString()) {
			this.id = id;
		}
		protected override string GetLocalizedString(string value) {
			return ReportLocalizer.GetString(id);
		}
	}
}
