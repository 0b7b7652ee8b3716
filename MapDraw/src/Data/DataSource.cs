namespace MapDraw.Data {
	using System;
	using System.Collections.Generic;
	using System.Data;

	/// <summary>
	/// The datasource base class.
	/// A concrete class must implement the GetConnection() and GetAdatpter() methods.
	/// </summary>
	[Serializable]
	public abstract class DataSource {
		/// <summary>
		/// Serialized with the instance, so a saved data source keeps its connection settings; the
		/// fetched rows and cursor below are not saved.
		/// </summary>
		private string _connectionString;
		private string _query;
		/// <summary>
		/// Position in the cached rows; not range-checked here, so reading past the last row fails
		/// in GetValue.
		/// </summary>
		[NonSerialized]
		private int currentRecord = 0;
		[NonSerialized]
		private DataTable dataContainer;

		/// <summary>
		/// Constructor
		/// </summary>
		protected DataSource() {
		}

		/// <summary>
		/// Gets a display name
		/// </summary>
		public abstract string DisplayName { get; }
		/// <summary>
		/// Gets a connection
		/// </summary>
		/// <returns>An <see cref="IDbConnection"/> instance</returns>
		public abstract IDbConnection GetConnection();
		/// <summary>
		/// Gets a configured adapter;
		/// </summary>
		/// <returns>An <see cref="IDbDataAdapter"/>object</returns>
		public abstract IDbDataAdapter GetAdatpter();

		/// <summary>
		/// The connection string for the underlying datasource (ie : Microsoft Access Datasource)
		/// </summary>
		public string ConnectionString {
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// The query/sql command to execute to retrieve the required data from within the underlying datasource (ie : Microsoft Access Datasource)
		/// </summary>
		public string Query {
			get { return _query; }
			set { _query = value; }
		}

		/// <summary>
		/// Retrives the value of a given field of the current row
		/// </summary>
		/// <param name="field">The name of the field</param>
		/// <returns>The value of the field</returns>
		public String GetValue(String field) {
			// The first read runs the query and caches every row; later reads use the cache until
			// EndInitialize drops it.
			if(dataContainer == null)
				BeginInitialize();
			// Throws when the table is empty or currentRecord has passed the last row, and when
			// the field name is not a column.
			Object valueObject = dataContainer.Rows[currentRecord][field];
			// Database nulls come back as an empty string rather than null, so callers can use the
			// result as text directly.
			if(valueObject == DBNull.Value)
				return String.Empty;
			else
				return valueObject.ToString();
		}

		/// <summary>
		/// Moves to the next record (row)
		/// </summary>
		public void MoveNext() {
			// No bounds check; the caller must compare against RowsCount before reading the next
			// value.
			currentRecord++;
		}

		/// <summary>
		/// The rows count in the source
		/// </summary>
		public Int32 RowsCount {
			get {
				// Asking for the count also triggers the query, so a caller can size its loop
				// before reading any value.
				if (dataContainer == null) BeginInitialize();
				return dataContainer.Rows.Count;
			}
		}

		/// <summary>
		/// Try to connect the underlying data source
		/// </summary>
		/// <returns></returns>
		public bool CanConnect() {
			// Stays false only when Open throws; the exception still propagates to the caller, so
			// false is never actually returned.
			bool connected = false;
			IDbConnection connection = GetConnection();
			connection.ConnectionString = ConnectionString;
			try {
				connection.Open();
				connected = true;
			} finally {
				// Close only when Open succeeded, since closing a connection that never opened is
				// unnecessary.
				if(connection.State == ConnectionState.Open)
					connection.Close();
			}
			return connected;
		}

		/// <summary>
		/// Gets the field names
		/// </summary>
		/// <returns>The list of columns in the query</returns>
		public List<Column> GetFields() {
			List<Column> fields = new List<Column>();
			IDbConnection connection = GetConnection();
			connection.ConnectionString = ConnectionString;
			connection.Open();
			IDbCommand command = connection.CreateCommand();
			command.CommandText = Query;
			// SchemaOnly returns the column names without fetching rows, so the query's field list
			// is cheap to obtain.
			IDataReader reader = command.ExecuteReader(CommandBehavior.SchemaOnly);
			for(int i = 0; i < reader.FieldCount; i++)
				fields.Add(new Column(reader.GetName(i)));

			reader.Close();
			reader = null;
			command.Dispose();
			connection.Close();

			return fields;
		}

		/// <summary>
		/// Executes the underlying query command and caches the data.
		/// </summary>
		private void BeginInitialize() {
			IDbConnection connection = GetConnection();
			connection.ConnectionString = ConnectionString;
			connection.Open();
			IDbCommand command = connection.CreateCommand();
			command.CommandText = Query;
			// The adapter from the concrete class is given the command bound to the already opened
			// connection.
			IDbDataAdapter adapter = GetAdatpter();
			adapter.SelectCommand = command;
			DataSet dataSet = new DataSet();
			adapter.Fill(dataSet);
			// Only the first result table is kept; further result sets from the query are ignored.
			dataContainer = dataSet.Tables[0];
			connection.Close();
		}

		/// <summary>
		/// Finishs to use the underlying data.
		/// </summary>
		public void EndInitialize() {
			// Throws when no data was loaded yet. Resetting to row zero lets the next read start a
			// fresh pass over a requeried table.
			dataContainer.Dispose();
			dataContainer = null;
			currentRecord = 0;
		}

		/// <summary>
		/// Overridden. Returns datasource informations.
		/// </summary>
		/// <returns>Datasource informations</returns>
		public override string ToString() {
			return "Type : " + DisplayName + " \n\r Change de connection : " + ConnectionString;
		}

		/// <summary>
		/// Only checks that both settings are non-empty; it does not try to connect or run the
		/// query.
		/// </summary>
		public bool IsValid() {
			if (String.IsNullOrEmpty(ConnectionString) || String.IsNullOrEmpty(Query))
				return false;
			else
				return true;
		}
	}
}
