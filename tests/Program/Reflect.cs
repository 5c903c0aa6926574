using System.Reflection;

namespace TelreRo.HomeManager.Tests.Program
{
	/// <summary>
	/// Reaches a form's controls and handlers as the user's clicks do.
	/// </summary>
	public static class Reflect
	{
		private const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, Members).GetValue(owner);
		}

		public static object Call(object owner, string name, params object[] args)
		{
			return owner.GetType().GetMethod(name, Members).Invoke(owner, args);
		}
	}
}
