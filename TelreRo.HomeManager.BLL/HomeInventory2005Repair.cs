using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager.BLL
{
	/// <summary>
	/// The repairs of a 2005 data file, for the import.
	/// </summary>
	public class HomeInventory2005Repair : _HomeInventory2005Repair
	{
	}
}
