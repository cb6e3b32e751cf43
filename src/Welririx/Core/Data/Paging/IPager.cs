namespace Welririx.Core.Data.Paging
{
	/// <summary>
	/// Marks a collection that can be read a page at a time.
	/// </summary>
	public interface IPager
	{
	}
}
