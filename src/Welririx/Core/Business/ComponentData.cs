namespace Welririx.Core.Business
{
	/// <summary>
	/// The data store of a component: its column values with a null and a dirty flag each.
	/// </summary>
	public interface IComponentData
	{
		int GetColumnIndex(string name);
		bool IsNull(string name);
		bool IsDirty(string name);
		void SetNull(string name);
		void SetNotNull(string name);
		void SetDirty(string name, bool bDirty = true);
		IComponentData Snapshot();
		void Restore(IComponentData oSnapshot);
	}

	/// <summary>
	/// Base of the generated data stores. A new store has every column null and none dirty.
	/// </summary>
	public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>, new()
	{
		#region Members

		protected bool[] m_abNull;
		protected bool[] m_abDirty;

		#endregion

		protected ComponentData(int nColumns)
		{
			m_abNull = new bool[nColumns];
			m_abDirty = new bool[nColumns];
			System.Array.Fill(m_abNull, true);
		}

		public abstract int GetColumnIndex(string name);

		/// <summary>
		/// Copies the column values of one store to another.
		/// </summary>
		protected abstract void Copy(T from, T to);

		#region Flags

		public bool IsNull(string name)
		{
			int nIndex = GetColumnIndex(name);
			return nIndex < 0 || m_abNull[nIndex];
		}

		public bool IsDirty(string name)
		{
			int nIndex = GetColumnIndex(name);
			return nIndex >= 0 && m_abDirty[nIndex];
		}

		public void SetNull(string name)
		{
			SetFlag(m_abNull, name, true);
		}

		public void SetNotNull(string name)
		{
			SetFlag(m_abNull, name, false);
		}

		public void SetDirty(string name, bool bDirty = true)
		{
			SetFlag(m_abDirty, name, bDirty);
		}

		private void SetFlag(bool[] abFlags, string name, bool bValue)
		{
			int nIndex = GetColumnIndex(name);
			if (nIndex >= 0)
			{
				abFlags[nIndex] = bValue;
			}
		}

		#endregion

		#region Snapshots

		/// <summary>
		/// Returns a copy of this store, values and flags.
		/// </summary>
		public IComponentData Snapshot()
		{
			T oCopy = new T();
			oCopy.Restore(this);
			return oCopy;
		}

		/// <summary>
		/// Gives this store the values and flags of a snapshot.
		/// </summary>
		public void Restore(IComponentData oSnapshot)
		{
			T oFrom = (T)oSnapshot;
			Copy(oFrom, (T)this);
			oFrom.m_abNull.CopyTo(m_abNull, 0);
			oFrom.m_abDirty.CopyTo(m_abDirty, 0);
		}

		#endregion
	}
}
