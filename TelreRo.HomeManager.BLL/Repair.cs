using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager.BLL
{
	/// <summary>
	/// The repairs of the inventory items, in the open data file.
	/// </summary>
	public class Repair : _tblRepair
	{
	}
}
