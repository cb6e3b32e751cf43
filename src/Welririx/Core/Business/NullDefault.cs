namespace Welririx.Core.Business
{
	using System;

	/// <summary>
	/// The values that stand for "no value" in a component's columns.
	/// </summary>
	public static class NullDefault
	{
		public const int IntDefault = 0;
		public const string StringDefault = "";
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
	}
}
