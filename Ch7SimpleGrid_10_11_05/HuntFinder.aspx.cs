/*
 * Web Forms page that shows hunt data in a DataGrid. The constructor wires the Init and Load
 * handlers. Load fetches the data from MyHunts and binds the default view of its Hunts table to
 * the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Ch7SimpleGrid_10_11_05
{
	/// <summary>
	/// Summary description for HuntFinder.
	/// </summary>
	public class HuntFinder : System.Web.UI.Page
	{
		private System.Web.UI.WebControls.DataGrid _dgHunts;
		 protected virtual System.Web.UI.WebControls.DataGrid dgHunts {
		   get {return _dgHunts;}
		   set { 
		     _dgHunts = value; 

		    }

		  }
		
		 Ch7_DataList_10_13_05.MyHunts Hunts;
		 System.Data.DataView dvHuntInfo ;

		private object designerPlaceholderDeclaration;
		
		public HuntFinder()
		{
			// Attached in the constructor, so Init runs InitializeComponent before Load binds
			// data.
			Page.Init += new System.EventHandler(Page_Init);
			Page.Load += new System.EventHandler(Page_Load);
		}
		
		#region Web Form Designer generated code
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{    
		}
		#endregion

		private void Page_Init(object sender, System.EventArgs e)
		{
			InitializeComponent();
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Data is fetched and bound only on the first request; postbacks do not rebind the
			// grid here.
			if (!IsPostBack)
				{			 
				Hunts = new Ch7_DataList_10_13_05.MyHunts();
				dvHuntInfo = Hunts.GetHunts().Tables["Hunts"].DefaultView;
				dgHunts.DataSource = dvHuntInfo;
				// Page-level DataBind binds every control on the page, including dgHunts.
				DataBind();
				}
		}
			
	}
}
