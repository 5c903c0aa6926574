namespace TelreRo.Common
{
	/// <summary>
	/// A value of a lookup list and the text shown for it.
	/// </summary>
	public interface ILookUpField
	{
		int Value { get; set; }

		string Description { get; set; }
	}
}
