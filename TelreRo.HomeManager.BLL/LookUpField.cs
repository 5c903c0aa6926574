using TelreRo.Common;

namespace TelreRo.HomeManager.BLL
{
	/// <summary>
	/// A lookup value and its description. A combo box shows the description; two fields with the
	/// same value are equal, so a combo box finds its item from a new field.
	/// </summary>
	public class LookUpField : ILookUpField
	{
		private int value;
		private string description;

		public LookUpField(int value, string description)
		{
			this.value = value;
			this.description = description;
		}

		public int Value
		{
			get { return this.value; }
			set { this.value = value; }
		}

		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}

		public override string ToString()
		{
			return this.description;
		}

		public override bool Equals(object obj)
		{
			ILookUpField other = obj as ILookUpField;
			return other != null && other.Value == this.value;
		}

		public override int GetHashCode()
		{
			return this.value;
		}
	}
}
