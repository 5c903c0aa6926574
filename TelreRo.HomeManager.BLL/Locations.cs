using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager.BLL
{
	/// <summary>
	/// The locations of the inventory items, in the open data file.
	/// </summary>
	public class Locations : _tblLocation
	{
	}
}
