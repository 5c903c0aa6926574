using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager.BLL
{
	/// <summary>
	/// The residence, in the open data file.
	/// </summary>
	public class Homes : _tblHomes
	{
	}
}
