// Stand-in for Microsoft Jet's OLE DB provider, which neither Mono nor Linux has: the
// System.Data.OleDb classes that this program calls, with only the members it calls. It hands
// the SQL and its parameters on to SQLite through Mono.Data.Sqlite. Compiled into the program's
// assembly, these types take precedence over System.Data's of the same names (warning CS0436).
namespace System.Data.OleDb {
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Web;
using Mono.Data.Sqlite;

public enum OleDbType {
    Date = 7,
    WChar = 130,
    DBDate = 133,
    VarWChar = 202
}

public class OleDbConnection {
    internal SqliteConnection sqlite;

    public string ConnectionString { get; set; }

    /// <summary>
    /// Opens the file named at the end of Data Source, TurkeyHunts.mdb, in this application's
    /// bin folder, where the build makes it as a SQLite database.
    /// </summary>
    public void Open() {
        DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
        jet.ConnectionString = ConnectionString;
        string source = (string)jet["Data Source"];
        SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
        builder.DataSource = Path.Combine(HttpRuntime.BinDirectory, source.Substring(source.LastIndexOf('\\') + 1));
        builder.FailIfMissing = true;
        sqlite = new SqliteConnection(builder.ToString());
        sqlite.Open();
    }

    public void Close() {
        if (sqlite != null)
            sqlite.Close();
        sqlite = null;
    }
}

public class OleDbCommand {
    public string CommandText { get; set; }

    public OleDbConnection Connection { get; set; }

    public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

    /// <summary>
    /// Binds the parameters by position to the ? placeholders, as OLE DB does.
    /// </summary>
    public OleDbDataReader ExecuteReader() {
        SqliteCommand command = new SqliteCommand(CommandText, Connection.sqlite);
        foreach (OleDbParameter parameter in Parameters)
            command.Parameters.Add(new SqliteParameter { Value = parameter.Coerced() });
        return new OleDbDataReader(command.ExecuteReader());
    }
}

public class OleDbParameter {
    readonly OleDbType type;

    public string ParameterName { get; set; }

    public object Value { get; set; }

    public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn) {
        ParameterName = name;
        type = dataType;
    }

    public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value)
            : this(parameterName, dbType, size, srcColumn) {
        Value = value;
    }

    /// <summary>
    /// The value as the provider sends it: a date parameter given as text is read as a date in
    /// the current culture, the one that wrote it.
    /// </summary>
    internal object Coerced() {
        if (Value == null)
            return DBNull.Value;
        if (type == OleDbType.Date || type == OleDbType.DBDate)
            return Convert.ToDateTime(Value);
        return Value;
    }
}

public class OleDbParameterCollection : IEnumerable {
    readonly List<OleDbParameter> parameters = new List<OleDbParameter>();

    public OleDbParameter this[string parameterName] {
        get { return parameters.Find(parameter => parameter.ParameterName == parameterName); }
    }

    public OleDbParameter Add(OleDbParameter value) {
        parameters.Add(value);
        return value;
    }

    public IEnumerator GetEnumerator() {
        return parameters.GetEnumerator();
    }
}

/// <summary>
/// Bindable as a list control's DataSource: each row enumerates as a record whose columns read
/// as properties.
/// </summary>
public class OleDbDataReader : IEnumerable {
    internal readonly IDataReader reader;

    internal OleDbDataReader(IDataReader reader) {
        this.reader = reader;
    }

    public IEnumerator GetEnumerator() {
        return new DbEnumerator(reader);
    }

    public void Close() {
        reader.Close();
    }
}

public delegate void OleDbRowUpdatedEventHandler(object sender, OleDbRowUpdatedEventArgs e);

public class OleDbRowUpdatedEventArgs : EventArgs {
}

public class OleDbDataAdapter : DataAdapter {
    public OleDbCommand SelectCommand { get; set; }

    public OleDbCommand InsertCommand { get; set; }

    public OleDbCommand UpdateCommand { get; set; }

    public OleDbCommand DeleteCommand { get; set; }

    public event OleDbRowUpdatedEventHandler RowUpdated;

    /// <summary>
    /// Adds the select command's rows to the table that TableMappings names for "Table", opening
    /// the connection when it is closed and closing it after.
    /// </summary>
    public override int Fill(DataSet dataSet) {
        OleDbConnection connection = SelectCommand.Connection;
        bool closed = connection.sqlite == null;
        if (closed)
            connection.Open();
        try {
            OleDbDataReader reader = SelectCommand.ExecuteReader();
            try {
                return Fill(dataSet, "Table", reader.reader, 0, 0);
            } finally {
                reader.Close();
            }
        } finally {
            if (closed)
                connection.Close();
        }
    }
}
}
