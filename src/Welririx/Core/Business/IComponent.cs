namespace Welririx.Core.Business
{
	using System.Collections;

	/// <summary>
	/// A business component, as the components that point to it see it.
	/// </summary>
	public interface IComponent
	{
		bool IsEffective { get; }
		bool IsLoaded { get; }
		bool IsNullRec { get; }
		Result CheckInDatabase();
		Result CheckRequiredIDs();
	}

	/// <summary>
	/// A component that lists the children matching its filter.
	/// </summary>
	public interface IComponentCollection : IComponent, IEnumerable
	{
		int Count { get; }
		IComponent this[int index] { get; }
	}

	/// <summary>
	/// A component that links two parent records.
	/// </summary>
	public interface ILinkComponent
	{
	}

	/// <summary>
	/// A collection of link components.
	/// </summary>
	public interface ILinkComponentCollection
	{
	}

	/// <summary>
	/// Marks a component that can be handled without validation.
	/// </summary>
	public interface INonValidateComponent
	{
	}

	/// <summary>
	/// Marks a component that can be read only.
	/// </summary>
	public interface IReadOnlyComponent
	{
	}

	/// <summary>
	/// Marks a component whose changes run in transactions.
	/// </summary>
	public interface ITransactable
	{
	}

	/// <summary>
	/// Marks a component that keeps its state.
	/// </summary>
	public interface IStateManager
	{
	}
}
