using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager.BLL
{
	/// <summary>
	/// The categories of the inventory items, in the open data file.
	/// </summary>
	public class AssetTypes : _tblAssetTypes
	{
	}
}
