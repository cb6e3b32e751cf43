namespace Welririx.Core.Business
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml;
	using Microsoft.Data.Sqlite;

	/// <summary>
	/// A component whose data store holds a filter: it lists, as children of its ChildMoniker, every row
	/// whose columns match the filter's set columns, leaving out the null record. It loads on first read.
	/// </summary>
	[Serializable]
	public abstract class ComponentCollection : Component, IComponentCollection
	{
		#region Members

		private readonly List<Component> m_oItems = new List<Component>();

		#endregion

		#region Constructors

		protected ComponentCollection()
		{
		}

		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region Properties

		protected abstract string ChildMoniker { get; }

		private string ChildElementName
		{
			// For "Welririx.Resources.Manufacturer" this gives "Manufacturer"; a moniker without a
			// dot is used whole.
			get { return ChildMoniker.Substring(ChildMoniker.LastIndexOf('.') + 1); }
		}

		public int Count
		{
			get
			{
				Load();
				return m_oItems.Count;
			}
		}

		public IComponent this[int index]
		{
			get
			{
				Load();
				return m_oItems[index];
			}
		}

		public IEnumerator GetEnumerator()
		{
			Load();
			return m_oItems.GetEnumerator();
		}

		#endregion

		#region Loading

		/// <summary>
		/// A collection reads no row of its own: its filter columns are only set.
		/// </summary>
		protected override bool CanAutoLoad(string sColumn)
		{
			return false;
		}

		/// <summary>
		/// Reads the children anew when the filter has changed since the last read.
		/// </summary>
		private void Load()
		{
			// A setter that clears IsLoaded or IsValid makes the next read run the query again.
			if (IsLoaded && IsValid)
			{
				return;
			}
			m_oItems.Clear();
			// The filter is every column holding a value; with none, every row is read.
			using (SqliteCommand oCommand = CreateSelect(SetColumns.ToList()))
			using (SqliteDataReader oReader = oCommand.ExecuteReader())
			{
				while (oReader.Read())
				{
					Component oChild = NewChild();
					oChild.LoadRow(oReader);
					if (!oChild.IsNullRec)
					{
						m_oItems.Add(oChild);
					}
				}
			}
			IsLoaded = true;
			IsValid = true;
		}

		private Component NewChild()
		{
			return (Component)Activator.CreateInstance(Type.GetType(ChildMoniker, true));
		}

		#endregion

		#region Persistence

		protected override Result AddInternal()
		{
			return ForEachChild(oChild => oChild.Add());
		}

		protected override Result UpdateInternal()
		{
			return ForEachChild(oChild => oChild.Update());
		}

		protected override Result DeleteInternal()
		{
			return ForEachChild(oChild => oChild.Delete());
		}

		private Result ForEachChild(Func<Component, Result> oWork)
		{
			Result oResult = Result.Success;
			Load();
			// Snapshots are taken before any child works, so all of them can be restored.
			List<Action> oRestores = m_oItems.Select(oChild => oChild.Keep()).ToList();
			foreach (Component oChild in m_oItems)
			{
				// Every child runs even after one fails; the results are combined.
				oResult += oWork(oChild);
			}
			if (!oResult.IsSuccess)
			{
				// The collection's transaction is rolled back: the children take back their values too.
				oRestores.ForEach(oRestore => oRestore());
			}
			return oResult;
		}

		public override void Dispose()
		{
			m_oItems.ForEach(oChild => oChild.Dispose());
			m_oItems.Clear();
			base.Dispose();
		}

		#endregion

		#region Serialization

		/// <summary>
		/// Writes the filter, then each child as an element of its own.
		/// </summary>
		public override void WriteXml(XmlWriter oWriter)
		{
			base.WriteXml(oWriter);
			// Enumerating runs Load, so writing may query the database.
			foreach (Component oChild in this)
			{
				oWriter.WriteStartElement(ChildElementName);
				oChild.WriteXml(oWriter);
				oWriter.WriteEndElement();
			}
		}

		public override void ReadXml(XmlReader oReader)
		{
			m_oItems.Clear();
			base.ReadXml(oReader);
			// Marked loaded and valid so the children read from XML are not replaced by a query.
			IsLoaded = true;
			IsValid = true;
		}

		protected override void ReadXmlElement(XmlReader oReader)
		{
			// Elements named like the child type become children; all others are filter columns.
			if (oReader.LocalName != ChildElementName)
			{
				base.ReadXmlElement(oReader);
				return;
			}
			Component oChild = NewChild();
			oChild.ReadXml(oReader);
			m_oItems.Add(oChild);
		}

		#endregion
	}
}
