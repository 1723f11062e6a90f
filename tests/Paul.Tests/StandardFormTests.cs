// TFormStandard, the base of every dialog: F2 column choice and window size outlive the form, the column filter
// popup filters the rows and reads its filter back, Enter moves on like Tab, Backspace empties a nullable lookup.
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using UnitFormKommentareEdit;
using UnitFormKulturartenEdit;
using UnitFormKommentareSelect;
using Xunit;
using static Paul.Tests.Ui;

namespace Paul.Tests
{
    public class StandardFormTests
    {
        /// <summary>
        /// Assigns the test connection before Show, so the form already has the database when it is
        /// shown. DoEvents then lets pending window messages run, so the form and its grid have
        /// settled before the test reads them.
        /// </summary>
        static TFormKommentareSelect Oeffne(TestDatenbank db)
        {
            TFormKommentareSelect f = new TFormKommentareSelect();
            f.fbCon = db.Con;
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>The key as it reaches the control (KeyDown raised by the control itself).</summary>
        static void Taste(Control c, Keys k, string ereignis = "OnKeyDown")
        {
            // Calls the protected Control method named by ereignis (OnKeyDown unless given)
            // through reflection. The control's own key handlers run with the given key as if it
            // had been typed, with no real keyboard input and no focus needed.
            typeof(Control).GetMethod(ereignis, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(k) });
        }

        [Fact]
        public void SpaltenwahlUndFenstergroesseBleibenBeimNaechstenOeffnen()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                // One comment row, so the grid has columns bound to data before F2 is pressed.
                db.Wert("INSERT INTO KOMMENTARE (ID, NR, BEZEICHNUNG) VALUES (1, 1, 'Hagel')");
                TFormKommentareSelect f = Oeffne(db);
                string[] angeboten = null;
                // F2 on the grid offers the columns but ID; "Bezeichnung" unticked and saved goes at once.
                Dialog(d =>
                {
                    CheckedListBoxControl l = Feld<CheckedListBoxControl>(d, "lstColumns");
                    // Collects the captions offered in the column list, in list order, so the
                    // assertion below also checks their order.
                    angeboten = Enumerable.Range(0, l.Items.Count).Select(i => (string)l.Items[i].Value).ToArray();
                    l.SetItemCheckState(System.Array.IndexOf(angeboten, "Bezeichnung"), CheckState.Unchecked);
                    Klick(d, "btnSpeichern");
                }, () => Taste(Feld<GridControl>(f, "grdKommentare"), Keys.F2));
                // Only two captions, with ID not among them.
                Assert.Equal(new[] { "Nr.", "Bezeichnung" }, angeboten);
                Assert.False(Feld<GridColumn>(f, "colBEZEICHNUNG").Visible);
                // Sorted by Nr. downwards (header click) and widened: both saved on close.
                GridControl grd = Feld<GridControl>(f, "grdKommentare");
                // Lets the grid catch up after the dialog has closed, before it is sorted.
                Application.DoEvents();
                // Finds the grid column whose Tag is the colNR column object and sorts by it
                // descending, as a header click would.
                grd.Sort(grd.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == Feld<GridColumn>(f, "colNR")), System.ComponentModel.ListSortDirection.Descending);
                f.Width += 80;
                // Remembers the width after widening by 80, so the reopened form can be compared
                // with it.
                int breite = f.Width;
                f.Close();
                f.Dispose();

                // A new form on the same database must restore the choices that were saved when
                // the first form closed.
                f = Oeffne(db);
                Assert.False(Feld<GridColumn>(f, "colBEZEICHNUNG").Visible);
                Assert.True(Feld<GridColumn>(f, "colNR").Visible);
                Assert.Equal(DevExpress.Data.ColumnSortOrder.Descending, Feld<GridColumn>(f, "colNR").SortOrder);
                Assert.Equal(breite, f.Width);
                f.Close();
                f.Dispose();
            }
        }

        [Fact]
        public void SpaltenfilterFiltertUndWirdWiederGelesen()
        {
            using (TestDatenbank db = new TestDatenbank())
            {
                // Two rows of which only the first contains "Mai", so the filter must leave
                // exactly one row.
                db.Wert("INSERT INTO KOMMENTARE (ID, NR, BEZEICHNUNG) VALUES (1, 1, 'Hagel im Mai')");
                db.Wert("INSERT INTO KOMMENTARE (ID, NR, BEZEICHNUNG) VALUES (2, 2, 'Trockenheit')");
                TFormKommentareSelect f = Oeffne(db);
                GridView gv = Feld<GridView>(f, "gvKommentare");
                GridColumn col = Feld<GridColumn>(f, "colBEZEICHNUNG");
                GridControl grd = Feld<GridControl>(f, "grdKommentare");
                // Index of the grid column whose Tag is the Bezeichnung column, used as the header
                // cell to click.
                int spalte = grd.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == col).Index;
                MethodInfo kopfKlick = typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
                // A right click on header row -1 of that column opens the filter popup; calling it
                // through reflection avoids needing real mouse input.
                System.Action filterPopup = () => kopfKlick.Invoke(grd, new object[] { new DataGridViewCellMouseEventArgs(spalte, -1, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)) });

                // "enthält" 'mai' keeps only the hail row.
                Dialog(d =>
                {
                    // Index 4 is the operator the comment above calls "enthält".
                    Feld<ComboBoxEdit>(d, "cboOperator").SelectedIndex = 4;
                    Feld<TextEdit>(d, "txtFilter").Text = "Mai";
                    Klick(d, "btnSpeichern");
                }, filterPopup);
                Application.DoEvents();
                Assert.Equal(1, gv.RowCount);

                // Opened again, the dialog shows that filter; "Filter entfernen" brings both rows back.
                int operatorIndex = -1;
                string text = null;
                Dialog(d =>
                {
                    // Reads the dialog's fields before Filter entfernen is pressed, so they show
                    // the filter that was set earlier.
                    operatorIndex = Feld<ComboBoxEdit>(d, "cboOperator").SelectedIndex;
                    text = Feld<TextEdit>(d, "txtFilter").Text;
                    Klick(d, "btnFilterEntfernen");
                }, filterPopup);
                Application.DoEvents();
                Assert.Equal(4, operatorIndex);
                Assert.Equal("Mai", text);
                // Both rows are back once the filter is removed.
                Assert.Equal(2, gv.RowCount);
                f.Close();
                f.Dispose();
            }
        }

        [Fact]
        public void EnterGehtZumNaechstenFeld()
        {
            // The edit form is shown without a database; only the focus order matters here.
            using (TFormKommentareEdit f = new TFormKommentareEdit())
            {
                f.Show();
                TextEdit nummer = Feld<TextEdit>(f, "txtNummer");
                // DoEvents lets the focus settle on txtNummer before Enter is sent.
                nummer.Focus();
                Application.DoEvents();
                // The key goes to the form itself rather than to the text box, so the form's own
                // key handling must move the focus.
                Taste(f, Keys.Enter);
                Assert.Same(Feld<TextEdit>(f, "txtBezeichnung"), f.ActiveControl);
                // Shift with Enter moves back, like Shift+Tab.
                Taste(f, Keys.Enter | Keys.Shift);
                Assert.Same(nummer, f.ActiveControl);
                f.Close();
            }
        }

        [Fact]
        public void RuecktasteLeertNurLookupsDieLeerSeinDuerfen()
        {
            using (TestDatenbank db = new TestDatenbank())
            using (TFormKulturartenEdit f = new TFormKulturartenEdit())
            {
                // One unit and one culture, both with ID 1, so each lookup has a row to select.
                db.Wert("INSERT INTO EINHEITEN (ID, NR, EINHEIT, BEZEICHNUNG) VALUES (1, 1, 'kg', 'Kilogramm')");
                db.Wert("INSERT INTO KULTUREN (ID, NR, BEZEICHNUNG) VALUES (1, 1, 'Obst')");
                f.fbcon = db.Con;
                f.F_ID = 0;
                f.Show();
                LookUpEdit einheit = Feld<LookUpEdit>(f, "cboPflanzeinheit"), kultur = Feld<LookUpEdit>(f, "cboKulturen");
                // Both lookups are set to 1 directly before the keys are sent.
                einheit.EditValue = 1;
                kultur.EditValue = 1;
                // Backspace is sent as key-up, the event the lookups react to here.
                Taste(einheit, Keys.Back, "OnKeyUp");
                Taste(kultur, Keys.Back, "OnKeyUp");
                Assert.Null(einheit.EditValue);
                // Convert.ToInt32 keeps the check independent of the boxed numeric type the lookup
                // holds.
                Assert.Equal(1, System.Convert.ToInt32(kultur.EditValue));
                f.Close();
            }
        }
    }
}
