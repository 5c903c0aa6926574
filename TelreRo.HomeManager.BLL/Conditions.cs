using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager.BLL
{
	/// <summary>
	/// The conditions an inventory item can be in, in the open data file.
	/// </summary>
	public class Conditions : _tblCondition
	{
	}
}
