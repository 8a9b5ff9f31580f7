/*
 * Wraps one OLE DB data adapter over the Hunts table and hands callers a typed data set filled
 * from it. The constructor runs InitializeComponent, which creates the connection, the select,
 * insert, update and delete commands, the column mapping and the data set, and gives all four
 * commands the same connection. GetHunts then fills that data set through the adapter and returns
 * it.
 */
namespace Ch7_DataList_10_13_05 {
using System;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

/// <summary>
/// Each field below is created once per instance in InitializeComponent and reused by every later
/// call to GetHunts on that instance.
/// </summary>
public class MyHunts : System.ComponentModel.Component {
    /// <summary>
    /// Adding to the container lets it dispose this component.
    /// </summary>
    public MyHunts(System.ComponentModel.IContainer Container): this() {
        // A null container throws here, after the parameterless constructor has already built the
        // adapter and its commands.
        Container.Add(this);
    }
    
    public MyHunts() {
        InitializeComponent();
    }
    
    protected override void Dispose(bool disposing) {
        // components is never assigned in this class, so this test stays false and only the base
        // disposal runs; the connection, adapter and data set are not disposed here.
        if (disposing)
            if (components != null)
                components.Dispose();
        base.Dispose(disposing);
    }
    
    private System.ComponentModel.IContainer components;
    
    private OleDbConnection _conHunts;
    
    private OleDbCommand _OleDbSelectCommand1;
    
    private OleDbDataAdapter _daHunts;
    
    private OleDbCommand _OleDbDeleteCommand1;
    
    private OleDbCommand _OleDbInsertCommand1;
    
    private OleDbCommand _OleDbUpdateCommand1;
    
    private dsHunts _DsHunts2;
    /// <summary>
    /// Both null checks in this setter have empty bodies, so assigning just replaces the field; the
    /// same holds for each property below.
    /// </summary>
    internal virtual OleDbConnection conHunts {
        get {
            return _conHunts;
        }
        set {
            if ((_conHunts != null)) {
            }
            _conHunts = value;
            if ((_conHunts != null)) {
            }
        }
    }
    
    internal virtual OleDbCommand OleDbSelectCommand1 {
        get {
            return _OleDbSelectCommand1;
        }
        set {
            if ((_OleDbSelectCommand1 != null)) {
            }
            _OleDbSelectCommand1 = value;
            if ((_OleDbSelectCommand1 != null)) {
            }
        }
    }
    
    internal virtual OleDbDataAdapter daHunts {
        get {
            return _daHunts;
        }
        set {
            if ((_daHunts != null)) {
            }
            _daHunts = value;
            if ((_daHunts != null)) {
            }
        }
    }
    
    internal virtual OleDbCommand OleDbDeleteCommand1 {
        get {
            return _OleDbDeleteCommand1;
        }
        set {
            if ((_OleDbDeleteCommand1 != null)) {
            }
            _OleDbDeleteCommand1 = value;
            if ((_OleDbDeleteCommand1 != null)) {
            }
        }
    }
    
    internal virtual OleDbCommand OleDbInsertCommand1 {
        get {
            return _OleDbInsertCommand1;
        }
        set {
            if ((_OleDbInsertCommand1 != null)) {
            }
            _OleDbInsertCommand1 = value;
            if ((_OleDbInsertCommand1 != null)) {
            }
        }
    }
    
    internal virtual OleDbCommand OleDbUpdateCommand1 {
        get {
            return _OleDbUpdateCommand1;
        }
        set {
            if ((_OleDbUpdateCommand1 != null)) {
            }
            _OleDbUpdateCommand1 = value;
            if ((_OleDbUpdateCommand1 != null)) {
            }
        }
    }
    
    internal virtual dsHunts DsHunts2 {
        get {
            return _DsHunts2;
        }
        set {
            if ((_DsHunts2 != null)) {
            }
            _DsHunts2 = value;
            if ((_DsHunts2 != null)) {
            }
        }
    }
    
    /// <summary>
    /// OLE DB binds each ? by position, so parameter order must match the placeholder order in each
    /// command. Every nullable column uses two placeholders, as in "Host = ? OR ? IS NULL", which
    /// is why Original_Host and Original_Host1 both read the original Host. Update and delete match
    /// on original values, so a row changed since the fill affects zero rows and the adapter raises
    /// a concurrency error.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent() {
        this.conHunts = new OleDbConnection();
        this.OleDbSelectCommand1 = new OleDbCommand();
        this.daHunts = new OleDbDataAdapter();
        this.OleDbDeleteCommand1 = new OleDbCommand();
        this.OleDbInsertCommand1 = new OleDbCommand();
        this.OleDbUpdateCommand1 = new OleDbCommand();
        this.DsHunts2 = new dsHunts();
        ((System.ComponentModel.ISupportInitialize)(this.DsHunts2)).BeginInit();
        this.conHunts.ConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Databas" +
            "e Locking Mode=1;Data Source=\"C:\\Inetpub\\wwwroot\\Ch7_DataList_10-13-05\\bin\\Tur" +
            "keyHunts.mdb\";Jet OLEDB:Engine Type=5;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet O" +
            "LEDB:System database=;Jet OLEDB:SFP=False;persist security info=False;Extended" +
            " Properties=;Mode=Share Deny None;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Cr" +
            "eate System Database=False;Jet OLEDB:Don\'t Copy Locale on Compact=False;Jet OLE" +
            "DB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Global Bulk Tra" +
            "nsactions=1";
        this.OleDbSelectCommand1.CommandText = "SELECT Host, HuntDate, State, TurkeyType FROM Hunts";
        this.OleDbSelectCommand1.Connection = this.conHunts;
        this.daHunts.DeleteCommand = this.OleDbDeleteCommand1;
        this.daHunts.InsertCommand = this.OleDbInsertCommand1;
        this.daHunts.SelectCommand = this.OleDbSelectCommand1;
        this.daHunts.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                    new System.Data.Common.DataTableMapping("Table", "Hunts", new System.Data.Common.DataColumnMapping[] {
                                new System.Data.Common.DataColumnMapping("Host", "Host"),
                                new System.Data.Common.DataColumnMapping("HuntDate", "HuntDate"),
                                new System.Data.Common.DataColumnMapping("State", "State"),
                                new System.Data.Common.DataColumnMapping("TurkeyType", "TurkeyType")})});
        this.daHunts.UpdateCommand = this.OleDbUpdateCommand1;
        this.OleDbDeleteCommand1.CommandText = @"DELETE FROM Hunts WHERE (HuntDate = ?) AND (Host = ? OR ? IS NULL AND Host IS NULL) AND (State = ? OR ? IS NULL AND State IS NULL) AND (TurkeyType = ? OR ? IS NULL AND TurkeyType IS NULL)";
        this.OleDbDeleteCommand1.Connection = this.conHunts;
        this.OleDbDeleteCommand1.Parameters.Add(new OleDbParameter("Original_HuntDate", OleDbType.DBDate, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "HuntDate", System.Data.DataRowVersion.Original, null));
        this.OleDbDeleteCommand1.Parameters.Add(new OleDbParameter("Original_Host", OleDbType.VarWChar, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Host", System.Data.DataRowVersion.Original, null));
        this.OleDbDeleteCommand1.Parameters.Add(new OleDbParameter("Original_Host1", OleDbType.VarWChar, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Host", System.Data.DataRowVersion.Original, null));
        this.OleDbDeleteCommand1.Parameters.Add(new OleDbParameter("Original_State", OleDbType.VarWChar, 2, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "State", System.Data.DataRowVersion.Original, null));
        this.OleDbDeleteCommand1.Parameters.Add(new OleDbParameter("Original_State1", OleDbType.VarWChar, 2, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "State", System.Data.DataRowVersion.Original, null));
        this.OleDbDeleteCommand1.Parameters.Add(new OleDbParameter("Original_TurkeyType", OleDbType.VarWChar, 20, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TurkeyType", System.Data.DataRowVersion.Original, null));
        this.OleDbDeleteCommand1.Parameters.Add(new OleDbParameter("Original_TurkeyType1", OleDbType.VarWChar, 20, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TurkeyType", System.Data.DataRowVersion.Original, null));
        this.OleDbInsertCommand1.CommandText = "INSERT INTO Hunts(Host, HuntDate, State, TurkeyType) VALUES (?, ?, ?, ?)";
        this.OleDbInsertCommand1.Connection = this.conHunts;
        this.OleDbInsertCommand1.Parameters.Add(new OleDbParameter("Host", OleDbType.VarWChar, 50, "Host"));
        this.OleDbInsertCommand1.Parameters.Add(new OleDbParameter("HuntDate", OleDbType.DBDate, 0, "HuntDate"));
        this.OleDbInsertCommand1.Parameters.Add(new OleDbParameter("State", OleDbType.VarWChar, 2, "State"));
        this.OleDbInsertCommand1.Parameters.Add(new OleDbParameter("TurkeyType", OleDbType.VarWChar, 20, "TurkeyType"));
        this.OleDbUpdateCommand1.CommandText = "UPDATE Hunts SET Host = ?, HuntDate = ?, State = ?, TurkeyType = ? WHERE (HuntD" +
            "ate = ?) AND (Host = ? OR ? IS NULL AND Host IS NULL) AND (State = ? OR ? IS NUL" +
            "L AND State IS NULL) AND (TurkeyType = ? OR ? IS NULL AND TurkeyType IS NULL)";
        this.OleDbUpdateCommand1.Connection = this.conHunts;
        this.OleDbUpdateCommand1.Parameters.Add(new OleDbParameter("Host", OleDbType.VarWChar, 50, "Host"));
        this.OleDbUpdateCommand1.Parameters.Add(new OleDbParameter("HuntDate", OleDbType.DBDate, 0, "HuntDate"));
        this.OleDbUpdateCommand1.Parameters.Add(new OleDbParameter("State", OleDbType.VarWChar, 2, "State"));
        this.OleDbUpdateCommand1.Parameters.Add(new OleDbParameter("TurkeyType", OleDbType.VarWChar, 20, "TurkeyType"));
        this.OleDbUpdateCommand1.Parameters.Add(new OleDbParameter("Original_HuntDate", OleDbType.DBDate, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "HuntDate", System.Data.DataRowVersion.Original, null));
        this.OleDbUpdateCommand1.Parameters.Add(new OleDbParameter("Original_Host", OleDbType.VarWChar, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Host", System.Data.DataRowVersion.Original, null));
        this.OleDbUpdateCommand1.Parameters.Add(new OleDbParameter("Original_Host1", OleDbType.VarWChar, 50, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "Host", System.Data.DataRowVersion.Original, null));
        this.OleDbUpdateCommand1.Parameters.Add(new OleDbParameter("Original_State", OleDbType.VarWChar, 2, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "State", System.Data.DataRowVersion.Original, null));
        this.OleDbUpdateCommand1.Parameters.Add(new OleDbParameter("Original_State1", OleDbType.VarWChar, 2, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "State", System.Data.DataRowVersion.Original, null));
        this.OleDbUpdateCommand1.Parameters.Add(new OleDbParameter("Original_TurkeyType", OleDbType.VarWChar, 20, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TurkeyType", System.Data.DataRowVersion.Original, null));
        this.OleDbUpdateCommand1.Parameters.Add(new OleDbParameter("Original_TurkeyType1", OleDbType.VarWChar, 20, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TurkeyType", System.Data.DataRowVersion.Original, null));
        this.DsHunts2.DataSetName = "dsHunts";
        this.DsHunts2.Locale = new System.Globalization.CultureInfo("en-US");
        ((System.ComponentModel.ISupportInitialize)(this.DsHunts2)).EndInit();
    }

    /// <summary>
    /// Returns the typed data set as a plain DataSet, so callers reach the rows through its Hunts
    /// table by name. Nothing here catches exceptions, so a failure to open the connection or run
    /// the select reaches the caller from Fill.
    /// </summary>
    public System.Data.DataSet GetHunts() {
        // Fill opens and closes the connection itself and adds to the same data set each call. The
        // mapping puts the rows into the table "Hunts".
        daHunts.Fill(DsHunts2);
        return DsHunts2;
    }
}
}
