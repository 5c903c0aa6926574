using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager.BLL
{
	/// <summary>
	/// The pictures of the inventory items, in the open data file.
	/// </summary>
	public class AssetPictures : _tblAssetPictures
	{
	}
}
