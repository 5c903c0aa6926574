using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager.BLL
{
	/// <summary>
	/// The inventory items of the open data file.
	/// </summary>
	public class Assets : _tblAssets
	{
		/// <summary>
		/// Loads the items whose text columns contain the text, in any case. Each search starts
		/// from no conditions.
		/// </summary>
		public bool SearchbyKeyword(string text)
		{
			this.FlushData();
			ListDictionary parameters = new ListDictionary();
			parameters.Add(new FbParameter("@Keyword", FbDbType.VarChar, 255), text);
			return this.LoadFromSql("PS_TBLASSETS", parameters);
		}

		/// <summary>
		/// The description of the current item's category.
		/// </summary>
		public string Category
		{
			get
			{
				AssetTypes assetTypes = new AssetTypes();
				return assetTypes.LoadByPrimaryKey(this.AssetType_ID) ? assetTypes.Description : string.Empty;
			}
		}

		/// <summary>
		/// The description of the current item's location.
		/// </summary>
		public string Location
		{
			get
			{
				Locations locations = new Locations();
				return locations.LoadByPrimaryKey(this.Location_ID) ? locations.Description : string.Empty;
			}
		}
	}
}
