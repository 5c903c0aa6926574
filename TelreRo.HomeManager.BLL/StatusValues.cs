using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager.BLL
{
	/// <summary>
	/// The statuses an inventory item can have, in the open data file.
	/// </summary>
	public class StatusValues : _tblStatus
	{
	}
}
