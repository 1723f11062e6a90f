/*
 * Creates, per file extension, one tab page with a read-only grid bound to an in-memory DataTable
 * of files, and reports double-clicks on that grid. The constructor builds the five-column table
 * (ID, Bezeichnung, Typ, Link, Datum), adds a page to the given tab control, and wires the grid,
 * its view and five columns to that page and table. A double-click on the grid with at least one
 * selected row raises DateiOpen with the ID of the current row. The remaining methods forward
 * class and object queries to TObjectHelper.
 */
using System;
using System.Data;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Borland.Delphi;
using FirebirdSql.Data.FirebirdClient;
using XtraGrid = DevExpress.XtraGrid;
using XtraTab = DevExpress.XtraTab;

namespace UnitFormMeinPaulMappeEdit
{
	/// <summary>
	/// Enthält alle relevanten Daten für ein xtra-grid.
	/// </summary>
	[TUnitName("UnitFormMeinPaulMappeEdit")]
	public partial class TPageData
	{
		internal XtraGrid.GridControl F_grd;

		internal XtraGrid.Views.Grid.GridView F_gv;

		internal XtraGrid.Columns.GridColumn F_colID;

		internal XtraGrid.Columns.GridColumn F_colBezeichnung;

		internal XtraGrid.Columns.GridColumn F_colTyp;

		internal XtraGrid.Columns.GridColumn F_colLink;

		internal XtraGrid.Columns.GridColumn F_colDatum;

		/// <summary>
		/// Used as the tab caption and as the suffix of the table, page, grid, view and column
		/// names, so "pdf" gives the page name "tpDateien_pdf".
		/// </summary>
		public string F_Extension;

		/// <summary>
		/// Holds the rows shown by the grid; it is created empty in the constructor and set as the
		/// grid's DataSource.
		/// </summary>
		public DataTable F_dt;

		public XtraTab.XtraTabPage F_page;

		public XtraTab.XtraTabControl F_PageControl;

		public FbConnection F_fbCon;

		/// <summary>
		/// Backing delegate for DateiOpen; it stays null until a handler is added, which
		/// F_grd_DoubleClick checks before invoking.
		/// </summary>
		internal TDateiOpenEvent F_DateiOpen;

		public event TDateiOpenEvent DateiOpen
		{
			// Synchronized locks on the instance, so concurrent add and remove calls cannot lose a
			// handler while combining delegates.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				F_DateiOpen = (TDateiOpenEvent)System.Delegate.Combine(F_DateiOpen, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				F_DateiOpen = (TDateiOpenEvent)System.Delegate.Remove(F_DateiOpen, value);
			}
		}

		/// <summary>
		/// Parent hat tabControl page
		/// Koalliert mit den relevanten XtraGrid-Objekten
		/// </summary>
		/// <param name="ex">Extension</param>
		/// <param name="ctrl">XtraTabControl</param>
		/// <param name="fbCon">FbConnection</param>
		internal TPageData(string ex, XtraTab.XtraTabControl ctrl, FbConnection fbCon)
		{
			F_Extension = ex;
			F_fbCon = fbCon;
			F_dt = new DataTable("Dateien_" + F_Extension);
			F_dt.Columns.Add("ID", typeof(int));
			F_dt.Columns.Add("Bezeichnung", typeof(string));
			F_dt.Columns.Add("Typ", typeof(short));
			F_dt.Columns.Add("Link", typeof(string));
			F_dt.Columns.Add("Datum", typeof(DateTime));
			F_dt.Clear();
			// Adding by text creates a new page with the extension as its caption, so each
			// instance adds one more page to ctrl.
			F_page = ctrl.TabPages.Add(F_Extension);
			// Layout stays suspended on page and grid while everything is configured, and is
			// resumed at the end, grid first, then page.
			F_page.SuspendLayout();
			F_page.Name = "tpDateien_" + F_Extension;
			F_grd = new XtraGrid.GridControl();
			F_grd.SuspendLayout();
			F_grd.Parent = F_page;
			F_gv = new XtraGrid.Views.Grid.GridView();
			F_page.Controls.Add(F_grd);
			F_colID = new XtraGrid.Columns.GridColumn();
			F_colBezeichnung = new XtraGrid.Columns.GridColumn();
			F_colTyp = new XtraGrid.Columns.GridColumn();
			F_colLink = new XtraGrid.Columns.GridColumn();
			F_colDatum = new XtraGrid.Columns.GridColumn();
			// The view's columns find their data in this table by FieldName, not by position.
			F_grd.DataSource = F_dt;
			F_grd.Dock = DockStyle.Fill;
			F_grd.EmbeddedNavigator.Name = "";
			F_grd.Location = new System.Drawing.Point(0, 0);
			F_grd.MainView = F_gv;
			F_grd.Name = "grdDateien_" + F_Extension;
			F_grd.Size = new System.Drawing.Size(545, 331);
			F_grd.TabIndex = 0;
			F_grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { F_gv });
			// Every double-click on this grid goes through F_grd_DoubleClick, which raises
			// DateiOpen.
			F_grd.DoubleClick += F_grd_DoubleClick;
			F_gv.Columns.AddRange(new XtraGrid.Columns.GridColumn[5]
			{
				F_colID,
				F_colBezeichnung,
				F_colTyp,
				F_colLink,
				F_colDatum
			});
			F_gv.CustomizationFormBounds = new System.Drawing.Rectangle(1454, 741, 216, 199);
			F_gv.GridControl = F_grd;
			F_gv.Name = "gvDateien_" + F_Extension;
			// The grid is read-only; rows can only be selected, which is what the double-click
			// handler relies on.
			F_gv.OptionsBehavior.Editable = false;
			F_gv.OptionsView.ColumnAutoWidth = false;
			F_gv.OptionsView.ShowGroupPanel = false;
			F_colID.Caption = "ID";
			F_colID.FieldName = "ID";
			F_colID.Name = "colID" + F_Extension;
			// The ID column is hidden, yet the double-click handler still reads it through the
			// field name "ID".
			F_colID.Visible = false;
			F_colBezeichnung.Caption = "Bezeichnung";
			F_colBezeichnung.FieldName = "Bezeichnung";
			F_colBezeichnung.Name = "colBezeichnung_" + F_Extension;
			F_colTyp.Caption = "Typ";
			F_colTyp.FieldName = "TYP";
			F_colTyp.Name = "colTyp_" + F_Extension;
			F_colTyp.Visible = false;
			F_colLink.Caption = "Link";
			F_colLink.FieldName = "LINK";
			F_colLink.Name = "colLink_" + F_Extension;
			F_colDatum.Caption = "Datum";
			F_colDatum.FieldName = "DATUM";
			F_colDatum.Name = "colDatum_" + F_Extension;
			F_grd.ResumeLayout();
			F_page.ResumeLayout();
		}

		internal void F_grd_DoubleClick(object sender, EventArgs e)
		{
			// Only a GridControl sender is handled; any other sender is ignored.
			if (!(sender is XtraGrid.GridControl))
			{
				return;
			}
			XtraGrid.GridControl sender2 = (XtraGrid.GridControl)sender;
			XtraGrid.Views.Grid.GridView grid = sender2.MainView as XtraGrid.Views.Grid.GridView;
			int[] selectedRows = grid.GetSelectedRows();
			// A null selection counts as zero rows; the event is raised only with a selection and
			// at least one subscriber.
			if (((selectedRows == null) ? 0 : selectedRows.Length) > 0 && F_DateiOpen != null)
			{
				// Passes this page and the integer ID of the current row, read through the
				// UnitCommon helper.
				F_DateiOpen(this, UnitCommon.Units.UnitCommon.GetCurrentCellValueINT(grid, "ID"));
			}
		}

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		public TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		/// <summary>
		/// Each class-level method casts Self to TClass and hands it to the matching TObjectHelper
		/// method.
		/// </summary>
		[TMethod(4u)]
		public static string ClassName(TPageData.dc Self)
		{
			return TObjectHelper.ClassName((TClass)Self);
		}

		[TMethod(4u)]
		public static bool ClassNameIs(TPageData.dc Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs((TClass)Self, Name);
		}

		[TMethod(4u)]
		public static TClass ClassParent(TPageData.dc Self)
		{
			return TObjectHelper.ClassParent((TClass)Self);
		}

		[TMethod(4u)]
		public static Type ClassInfo(TPageData.dc Self)
		{
			return TObjectHelper.ClassInfo((TClass)Self);
		}

		[TMethod(4u)]
		public static bool InheritsFrom(TPageData.dc Self, TClass AClass)
		{
			return TObjectHelper.InheritsFrom((TClass)Self, AClass);
		}

		[TMethod(4u)]
		public static MemberInfo MethodAddress(TPageData.dc Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress((TClass)Self, AName);
		}

		[TMethod(4u)]
		public static string MethodName(TPageData.dc Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName((TClass)Self, ACode);
		}

		/// <summary>
		/// Instance-level helpers pass this directly to TObjectHelper.
		/// </summary>
		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		static TPageData()
		{
		}
	}
}
