/*
 * Lists hunt dates from a Jet database in a drop-down and, when a date is chosen, shows that
 * date's hunts in a grid. InitializeComponent builds one connection, conHunts, which every
 * command, both adapters and cmdHuntDates share, plus two typed data sets. On the first request
 * Page_Load fills the drop-down through a data reader. On a postback the drop-down's change
 * handler runs after Page_Load and uses the restored selection. It clears DsHuntInfo1, refills it
 * through daHuntInfo with the chosen date, and then binds the grid and label. Event handlers are
 * attached in the property setters, not in InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

namespace Ch7SimpleGrid_10_11_05
{
	/// <summary>
	/// Summary description for WebForm1.
	/// </summary>
	public class WebForm1 : System.Web.UI.Page
	{
		private System.Web.UI.WebControls.Label _lblStateCode;
		 protected virtual System.Web.UI.WebControls.Label lblStateCode {
		   get {return _lblStateCode;}
		   set { 
		     _lblStateCode = value; 

		    }

		  }
		private System.Data.OleDb.OleDbCommand _OleDbSelectCommand2;
		 protected virtual System.Data.OleDb.OleDbCommand OleDbSelectCommand2 {
		   get {return _OleDbSelectCommand2;}
		   set { 
		     _OleDbSelectCommand2 = value; 

		    }

		  }
		private System.Web.UI.WebControls.DataGrid _dgHuntInfo;
		 /// <summary>
		 /// Unhooks the handler from the old grid before hooking the new one, so the event never
		 /// fires twice after reassignment. ddlHuntDates and daHuntDates follow the same pattern.
		 /// </summary>
		 protected virtual System.Web.UI.WebControls.DataGrid dgHuntInfo {
		   get {return _dgHuntInfo;}
		   set { 
		     if (_dgHuntInfo != null)
		         _dgHuntInfo.SelectedIndexChanged -= new System.EventHandler(this.dgHuntInfo_SelectedIndexChanged);
		     _dgHuntInfo = value; 
		     if (_dgHuntInfo != null)
		         _dgHuntInfo.SelectedIndexChanged += new System.EventHandler(this.dgHuntInfo_SelectedIndexChanged);

		    }

		  }
		private System.Data.OleDb.OleDbCommand _OleDbUpdateCommand2;
		 protected virtual System.Data.OleDb.OleDbCommand OleDbUpdateCommand2 {
		   get {return _OleDbUpdateCommand2;}
		   set { 
		     _OleDbUpdateCommand2 = value; 

		    }

		  }
		private dsHuntInfo _DsHuntInfo1;
		 protected virtual dsHuntInfo DsHuntInfo1 {
		   get {return _DsHuntInfo1;}
		   set { 
		     _DsHuntInfo1 = value; 

		    }

		  }
		/// <summary>
		/// Each item's text is a HuntDate converted to text. The change handler sends that text
		/// back as the query parameter.
		/// </summary>
		private System.Web.UI.WebControls.DropDownList _ddlHuntDates;
		 protected virtual System.Web.UI.WebControls.DropDownList ddlHuntDates {
		   get {return _ddlHuntDates;}
		   set { 
		     if (_ddlHuntDates != null)
		         _ddlHuntDates.SelectedIndexChanged -= new System.EventHandler(this.ddlHuntDates_SelectedIndexChanged);
		     _ddlHuntDates = value; 
		     if (_ddlHuntDates != null)
		         _ddlHuntDates.SelectedIndexChanged += new System.EventHandler(this.ddlHuntDates_SelectedIndexChanged);

		    }

		  }
		/// <summary>
		/// Page_Load opens this connection itself because it uses a reader. Fill in the change
		/// handler opens it only when it is closed and leaves it as it found it.
		/// </summary>
		private System.Data.OleDb.OleDbConnection _conHunts;
		 protected virtual System.Data.OleDb.OleDbConnection conHunts {
		   get {return _conHunts;}
		   set { 
		     _conHunts = value; 

		    }

		  }
		private System.Data.OleDb.OleDbDataAdapter _daHuntDates;
		 protected virtual System.Data.OleDb.OleDbDataAdapter daHuntDates {
		   get {return _daHuntDates;}
		   set { 
		     if (_daHuntDates != null)
		         _daHuntDates.RowUpdated -= new System.Data.OleDb.OleDbRowUpdatedEventHandler(this.daHuntDates_RowUpdated);
		     _daHuntDates = value; 
		     if (_daHuntDates != null)
		         _daHuntDates.RowUpdated += new System.Data.OleDb.OleDbRowUpdatedEventHandler(this.daHuntDates_RowUpdated);

		    }

		  }
		private System.Data.OleDb.OleDbCommand _OleDbSelectCommand1;
		 protected virtual System.Data.OleDb.OleDbCommand OleDbSelectCommand1 {
		   get {return _OleDbSelectCommand1;}
		   set { 
		     _OleDbSelectCommand1 = value; 

		    }

		  }
		private System.Data.OleDb.OleDbCommand _OleDbDeleteCommand2;
		 protected virtual System.Data.OleDb.OleDbCommand OleDbDeleteCommand2 {
		   get {return _OleDbDeleteCommand2;}
		   set { 
		     _OleDbDeleteCommand2 = value; 

		    }

		  }
		private System.Data.OleDb.OleDbCommand _OleDbInsertCommand1;
		 protected virtual System.Data.OleDb.OleDbCommand OleDbInsertCommand1 {
		   get {return _OleDbInsertCommand1;}
		   set { 
		     _OleDbInsertCommand1 = value; 

		    }

		  }
		private System.Data.OleDb.OleDbCommand _OleDbUpdateCommand1;
		 protected virtual System.Data.OleDb.OleDbCommand OleDbUpdateCommand1 {
		   get {return _OleDbUpdateCommand1;}
		   set { 
		     _OleDbUpdateCommand1 = value; 

		    }

		  }
		private System.Data.OleDb.OleDbCommand _OleDbDeleteCommand1;
		 protected virtual System.Data.OleDb.OleDbCommand OleDbDeleteCommand1 {
		   get {return _OleDbDeleteCommand1;}
		   set { 
		     _OleDbDeleteCommand1 = value; 

		    }

		  }
		private System.Data.OleDb.OleDbCommand _OleDbInsertCommand2;
		 protected virtual System.Data.OleDb.OleDbCommand OleDbInsertCommand2 {
		   get {return _OleDbInsertCommand2;}
		   set { 
		     _OleDbInsertCommand2 = value; 

		    }

		  }
		/// <summary>
		/// Its TableMappings rename the default result table "Table" to "Hunts" in DsHuntInfo1, so
		/// filled rows land in the data set's Hunts table rather than in a new table.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter _daHuntInfo;
		 protected virtual System.Data.OleDb.OleDbDataAdapter daHuntInfo {
		   get {return _daHuntInfo;}
		   set { 
		     _daHuntInfo = value; 

		    }

		  }
		/// <summary>
		/// Runs the same SELECT as OleDbSelectCommand1, but Page_Load reads it through a
		/// forward-only reader and puts no rows in a data set.
		/// </summary>
		private System.Data.OleDb.OleDbCommand _cmdHuntDates;
		 protected virtual System.Data.OleDb.OleDbCommand cmdHuntDates {
		   get {return _cmdHuntDates;}
		   set { 
		     _cmdHuntDates = value; 

		    }

		  }
		private dsHuntdates _DsHuntdates1;
		 protected virtual dsHuntdates DsHuntdates1 {
		   get {return _DsHuntdates1;}
		   set { 
		     _DsHuntdates1 = value; 

		    }

		  }

		private object designerPlaceholderDeclaration;
		
		public WebForm1()
		{
			// Init runs before Load, so the connection and adapters built in InitializeComponent
			// exist before Page_Load uses them.
			Page.Init += new System.EventHandler(Page_Init);
			Page.Load += new System.EventHandler(Page_Load);
		}
		
		#region Web Form Designer generated code
		/// <summary>
		/// Runs on every request, since each request gets a new page instance. daHuntInfo's update
		/// and delete commands match a row only if every column still holds its original value.
		/// Each nullable column takes two parameters because its value is used twice in "= ? OR ?
		/// IS NULL". OLE DB placeholders are positional, so Parameters order must follow the
		/// question marks.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{    
			conHunts = new System.Data.OleDb.OleDbConnection();
			daHuntDates = new System.Data.OleDb.OleDbDataAdapter();
			OleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
			OleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
			OleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
			OleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
			DsHuntdates1 = new dsHuntdates();
			cmdHuntDates = new System.Data.OleDb.OleDbCommand();
			daHuntInfo = new System.Data.OleDb.OleDbDataAdapter();
			OleDbDeleteCommand2 = new System.Data.OleDb.OleDbCommand();
			OleDbInsertCommand2 = new System.Data.OleDb.OleDbCommand();
			OleDbSelectCommand2 = new System.Data.OleDb.OleDbCommand();
			OleDbUpdateCommand2 = new System.Data.OleDb.OleDbCommand();
			DsHuntInfo1 = new dsHuntInfo();
			((System.ComponentModel.ISupportInitialize)(DsHuntdates1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(DsHuntInfo1)).BeginInit();
			// 
			// conHunts
			// 
			this.conHunts.ConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database" +
				" Locking Mode=1;Data Source=\"C:\\Inetpub\\wwwroot\\Ch7SimpleGrid-10-11-05\\bin\\Turkey" +
				"Hunts.mdb\";Jet OLEDB:Engine Type=5;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB" +
				":System database=;Jet OLEDB:SFP=False;persist security info=False;Extended Prop" +
				"erties=;Mode=Share Deny None;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Create " +
				"System Database=False;Jet OLEDB:Don\'t Copy Locale on Compact=False;Jet OLEDB:Com" +
				"pact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Global Bulk Transactio" +
				"ns=1";
			// 
			// daHuntDates
			// 
			this.daHuntDates.DeleteCommand = this.OleDbDeleteCommand1;
			this.daHuntDates.InsertCommand = this.OleDbInsertCommand1;
			this.daHuntDates.SelectCommand = this.OleDbSelectCommand1;
			this.daHuntDates.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																								 new System.Data.Common.DataTableMapping("Table", "Hunts", new System.Data.Common.DataColumnMapping[] {
																																																		  new System.Data.Common.DataColumnMapping("HuntDate", "HuntDate")})});
			this.daHuntDates.UpdateCommand = this.OleDbUpdateCommand1;
			// 
			// OleDbDeleteCommand1
			// 
			this.OleDbDeleteCommand1.CommandText = "DELETE FROM Hunts WHERE (HuntDate = ?)";
			this.OleDbDeleteCommand1.Connection = this.conHunts;
			this.OleDbDeleteCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_HuntDate", System.Data.OleDb.OleDbType.Date, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "HuntDate", System.Data.DataRowVersion.Original, null));
			// 
			// OleDbInsertCommand1
			// 
			this.OleDbInsertCommand1.CommandText = "INSERT INTO Hunts(HuntDate) VALUES (?)";
			this.OleDbInsertCommand1.Connection = this.conHunts;
			this.OleDbInsertCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("HuntDate", System.Data.OleDb.OleDbType.Date, 0, "HuntDate"));
			// 
			// OleDbSelectCommand1
			// 
			this.OleDbSelectCommand1.CommandText = "SELECT HuntDate FROM Hunts";
			this.OleDbSelectCommand1.Connection = this.conHunts;
			// 
			// OleDbUpdateCommand1
			// 
			this.OleDbUpdateCommand1.CommandText = "UPDATE Hunts SET HuntDate = ? WHERE (HuntDate = ?)";
			this.OleDbUpdateCommand1.Connection = this.conHunts;
			this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("HuntDate", System.Data.OleDb.OleDbType.Date, 0, "HuntDate"));
			this.OleDbUpdateCommand1.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_HuntDate", System.Data.OleDb.OleDbType.Date, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "HuntDate", System.Data.DataRowVersion.Original, null));
			// 
			// DsHuntdates1
			// 
			this.DsHuntdates1.DataSetName = "dsHuntdates";
			this.DsHuntdates1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// cmdHuntDates
			// 
			this.cmdHuntDates.CommandText = "SELECT HuntDate FROM Hunts";
			this.cmdHuntDates.Connection = this.conHunts;
			// 
			// daHuntInfo
			// 
			this.daHuntInfo.DeleteCommand = this.OleDbDeleteCommand2;
			this.daHuntInfo.InsertCommand = this.OleDbInsertCommand2;
			this.daHuntInfo.SelectCommand = this.OleDbSelectCommand2;
			this.daHuntInfo.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																								 new System.Data.Common.DataTableMapping("Table", "Hunts", new System.Data.Common.DataColumnMapping[] {
																																																		  new System.Data.Common.DataColumnMapping("Host", "Host"),
																																																		  new System.Data.Common.DataColumnMapping("HuntDate", "HuntDate"),
																																																		  new System.Data.Common.DataColumnMapping("State", "State"),
																																																		  new System.Data.Common.DataColumnMapping("TurkeyType", "TurkeyType")})});
			this.daHuntInfo.UpdateCommand = this.OleDbUpdateCommand2;
			// 
			// OleDbDeleteCommand2
			// 
			this.OleDbDeleteCommand2.CommandText = @"DELETE FROM Hunts WHERE (HuntDate = ?) AND (Host = ? OR ? IS NULL AND Host IS NULL) AND (State = ? OR ? IS NULL AND State IS NULL) AND (TurkeyType = ? OR ? IS NULL AND TurkeyType IS NULL)";
			this.OleDbDeleteCommand2.Connection = this.conHunts;
			this.OleDbDeleteCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_HuntDate", System.Data.OleDb.OleDbType.Date, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "HuntDate", System.Data.DataRowVersion.Original, null));
			this.OleDbDeleteCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Host", System.Data.OleDb.OleDbType.WChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Host", System.Data.DataRowVersion.Original, null));
			this.OleDbDeleteCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Host1", System.Data.OleDb.OleDbType.WChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Host", System.Data.DataRowVersion.Original, null));
			this.OleDbDeleteCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_State", System.Data.OleDb.OleDbType.WChar, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "State", System.Data.DataRowVersion.Original, null));
			this.OleDbDeleteCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_State1", System.Data.OleDb.OleDbType.WChar, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "State", System.Data.DataRowVersion.Original, null));
			this.OleDbDeleteCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TurkeyType", System.Data.OleDb.OleDbType.WChar, 20, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TurkeyType", System.Data.DataRowVersion.Original, null));
			this.OleDbDeleteCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TurkeyType1", System.Data.OleDb.OleDbType.WChar, 20, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TurkeyType", System.Data.DataRowVersion.Original, null));
			// 
			// OleDbInsertCommand2
			// 
			this.OleDbInsertCommand2.CommandText = "INSERT INTO Hunts(Host, HuntDate, State, TurkeyType) VALUES (?, ?, ?, ?)";
			this.OleDbInsertCommand2.Connection = this.conHunts;
			this.OleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Host", System.Data.OleDb.OleDbType.WChar, 50, "Host"));
			this.OleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("HuntDate", System.Data.OleDb.OleDbType.Date, 0, "HuntDate"));
			this.OleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("State", System.Data.OleDb.OleDbType.WChar, 2, "State"));
			this.OleDbInsertCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("TurkeyType", System.Data.OleDb.OleDbType.WChar, 20, "TurkeyType"));
			// 
			// OleDbSelectCommand2
			// 
			this.OleDbSelectCommand2.CommandText = "SELECT Host, HuntDate, State, TurkeyType FROM Hunts WHERE (HuntDate = ?)";
			this.OleDbSelectCommand2.Connection = this.conHunts;
			this.OleDbSelectCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("HuntDate", System.Data.OleDb.OleDbType.Date, 0, "HuntDate"));
			// 
			// OleDbUpdateCommand2
			// 
			this.OleDbUpdateCommand2.CommandText = @"UPDATE Hunts SET Host = ?, HuntDate = ?, State = ?, TurkeyType = ? WHERE (HuntDate = ?) AND (Host = ? OR ? IS NULL AND Host IS NULL) AND (State = ? OR ? IS NULL AND State IS NULL) AND (TurkeyType = ? OR ? IS NULL AND TurkeyType IS NULL)";
			this.OleDbUpdateCommand2.Connection = this.conHunts;
			this.OleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Host", System.Data.OleDb.OleDbType.WChar, 50, "Host"));
			this.OleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("HuntDate", System.Data.OleDb.OleDbType.Date, 0, "HuntDate"));
			this.OleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("State", System.Data.OleDb.OleDbType.WChar, 2, "State"));
			this.OleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("TurkeyType", System.Data.OleDb.OleDbType.WChar, 20, "TurkeyType"));
			this.OleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_HuntDate", System.Data.OleDb.OleDbType.Date, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "HuntDate", System.Data.DataRowVersion.Original, null));
			this.OleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Host", System.Data.OleDb.OleDbType.WChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Host", System.Data.DataRowVersion.Original, null));
			this.OleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Host1", System.Data.OleDb.OleDbType.WChar, 50, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Host", System.Data.DataRowVersion.Original, null));
			this.OleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_State", System.Data.OleDb.OleDbType.WChar, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "State", System.Data.DataRowVersion.Original, null));
			this.OleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_State1", System.Data.OleDb.OleDbType.WChar, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "State", System.Data.DataRowVersion.Original, null));
			this.OleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TurkeyType", System.Data.OleDb.OleDbType.WChar, 20, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TurkeyType", System.Data.DataRowVersion.Original, null));
			this.OleDbUpdateCommand2.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TurkeyType1", System.Data.OleDb.OleDbType.WChar, 20, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "TurkeyType", System.Data.DataRowVersion.Original, null));
			// 
			// DsHuntInfo1
			// 
			this.DsHuntInfo1.DataSetName = "dsHuntInfo";
			this.DsHuntInfo1.Locale = new System.Globalization.CultureInfo("en-US");
			((System.ComponentModel.ISupportInitialize)(this.DsHuntdates1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DsHuntInfo1)).EndInit();

		}
		#endregion

		/// <summary>
		/// Builds every component again on each request, before Page_Load and any postback events
		/// need them.
		/// </summary>
		private void Page_Init(object sender, System.EventArgs e)
		{
			InitializeComponent();
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			
			// Fills the list only on the first request. On postbacks the items return from view
			// state, and rebinding here would reset the selection that
			// ddlHuntDates_SelectedIndexChanged reads.
			if (!IsPostBack)
				{
				// ExecuteReader needs an open connection, unlike Fill, which opens and closes it
				// itself.
				conHunts.Open();
				System.Data.OleDb.OleDbDataReader myReader;
				// The reader holds the open connection until it is closed, so the Close calls
				// below must be reached after binding.
				myReader = cmdHuntDates.ExecuteReader();

				ddlHuntDates.DataSource = myReader;
				// The item text is the date as text. That same text is later sent as the HuntDate
				// parameter, so it must read back as the same date.
				ddlHuntDates.DataTextField = "HuntDate";
				// A forward-only reader can be read only once, so this call consumes all rows.
				// Binding the list a second time from the same reader would yield no items.
				ddlHuntDates.DataBind();
				// DataBind has already copied the items, so the reader can be closed before the
				// connection.
				myReader.Close();
				conHunts.Close();
				}
		}
		
		private void daHuntDates_RowUpdated(object sender,System.Data.OleDb.OleDbRowUpdatedEventArgs e) 
			{
			
			}

		/// <summary>
		/// An ASP.NET control event, so it fires after Page_Load on a postback and sees the items
		/// and selection already restored.
		/// </summary>
		private void ddlHuntDates_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			 // Fill adds to rows already loaded, so without clearing, the previous date's hunts
			 // could stay in the grid.
			 DsHuntInfo1.Clear();
			 // This is the select command's only parameter and fills the single ? in its WHERE
			 // clause.
			 daHuntInfo.SelectCommand.Parameters ["HuntDate"].Value = ddlHuntDates.SelectedItem.Text;
			 // Runs "SELECT ... WHERE (HuntDate = ?)" with the chosen date. If no hunt has that
			 // date, the table stays empty after the Clear above and the grid shows no rows.
			 daHuntInfo.Fill(DsHuntInfo1);
			 dgHuntInfo.DataBind();
			 // Only the grid and label are bound, not the whole page, so the drop-down keeps its
			 // items and selection.
			 lblStateCode.DataBind();
		}	

		private void dgHuntInfo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
		}


	}
}
