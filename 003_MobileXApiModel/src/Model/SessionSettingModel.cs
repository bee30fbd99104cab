using SQLite;

namespace MobileXApiModel.Model
{
	[Table("SessionSetting")]
	public class SessionSettingModel
	{
		/// <summary>
		/// The session setting label is the setting's unique identifier. 
		/// </summary>
		[PrimaryKey]
		public string Label { get; set; }

		/// <summary>
		/// The value is kept as text under its Label, with one row per label. Readers parse it into
		/// whatever type they need.
		/// </summary>
		public string Setting { get; set; }
	}
}
