// Extras: "Mein Menü" chosen in the Menükarte dialog shows in the main window's nav bar, in the chosen order;
// Standardeinstellungen erases the ticked settings only; the SQL editor behind its code runs statements on the database.
using System;
using System.Linq;
using System.Windows.Forms;
using Borland.Vcl;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using UnitFormCode;
using UnitFormMain;
using UnitFormSQLEditor;
using UnitFormStandardeinstellungen;
using Xunit;
using static Paul.Tests.Ui;
using PaulConst = UnitPaulConst.Units.UnitPaulConst;
using UC = UnitCommon.Units.UnitCommon;

namespace Paul.Tests
{
    public class ExtrasTests
    {
        /// <summary>
        /// Searches the tree and all its child nodes depth-first for the node whose Tag, a
        /// BarItemLink, names the bar item. It returns the first match, or null if there is none.
        /// Every node's Tag must be a BarItemLink, or the cast throws.
        /// </summary>
        static TreeNode Knoten(TreeNodeCollection nodes, string item)
        {
            foreach (TreeNode n in nodes)
            {
                if (((BarItemLink)n.Tag).Item.Name == item) return n;
                TreeNode k = Knoten(n.Nodes, item);
                if (k != null) return k;
            }
            return null;
        }

        [Fact]
        public void MeinMenuZeigtDieGewaehltenEintraegeInIhrerReihenfolge()
        {
            // The TestDatenbank is created before the main window and disposed after it, and is
            // not referenced by name.
            using (new TestDatenbank())
            using (TFormMain main = new TFormMain())
            {
                // The Mein Menü section is erased before the choice is made, so entries stored by
                // an earlier run cannot turn up in the expected list.
                TIniFile ini = new TIniFile(UC.GetIniFilename());
                ini.EraseSection(PaulConst.rsSectionMenu);
                ini.Free();
                NavBarControl nb = Feld<NavBarControl>(main, "nbMain");
                NavBarGroup meinMenu = Feld<NavBarGroup>(main, "nbgMeinMenu");
                // Making Menükarte the active nav bar group is the trigger for the dialog handled
                // below, and the same action reopens it later.
                Action menukarte = () => nb.ActiveGroup = Feld<NavBarGroup>(main, "nbgMenukarte");
                // Kommentare, then Einsatzgründe are chosen; Einsatzgründe is moved up and the choice saved.
                Dialog(d =>
                {
                    // tvMenu offers the bar items as nodes, and Knoten finds each one by its item
                    // name.
                    TreeView tv = Feld<TreeView>(d, "tvMenu");
                    tv.SelectedNode = Knoten(tv.Nodes, "btnStammdaten_Anbau_Global_Kommentare");
                    Klick(d, "btnSelect");
                    tv.SelectedNode = Knoten(tv.Nodes, "btnStammdaten_Anbau_Global_Einsatzgruende");
                    Klick(d, "btnSelect");
                    // Index 1 is Einsatzgründe, added second. btnHoch moves it above Kommentare,
                    // which gives the order in erwartet.
                    Feld<NavBarGroup>(d, "nbgSchnellstart").SelectedLinkIndex = 1;
                    Klick(d, "btnHoch");
                    Klick(d, "btnSpeichern");
                }, menukarte);
                // Mein Menü names its links nbgItem_ followed by the bar button's name.
                string[] erwartet = { "nbgItem_btnStammdaten_Anbau_Global_Einsatzgruende", "nbgItem_btnStammdaten_Anbau_Global_Kommentare" };
                Assert.Equal(erwartet, meinMenu.ItemLinks.Select(l => l.ItemName));
                // After saving, the main window has switched its nav bar to Mein Menü.
                Assert.Same(meinMenu, nb.ActiveGroup);

                // Opened again, the dialog shows the stored choice in that order; cancelled, the nav bar keeps it.
                string[] imDialog = null;
                Dialog(d =>
                {
                    // The names are copied into an array inside the handler, while the dialog
                    // still stands.
                    imDialog = Feld<NavBarGroup>(d, "nbgSchnellstart").ItemLinks.Select(l => l.ItemName).ToArray();
                    Klick(d, "btnAbbrechen");
                }, menukarte);
                Assert.Equal(erwartet, imDialog);
                Assert.Equal(erwartet, meinMenu.ItemLinks.Select(l => l.ItemName));
            }
        }

        [Fact]
        public void StandardeinstellungenLoeschenNurDasGewaehlte()
        {
            using (new TestDatenbank())
            using (TFormStandardeinstellungen f = new TFormStandardeinstellungen())
            {
                // One value is seeded in each of three sections: a form width in the section for
                // TFormKommentareSelect, and one flag each in the grid and the drop-down sections.
                TIniFile ini = new TIniFile(UC.GetIniFilename());
                ini.WriteInteger(PaulConst.rsSectionForms + "_TFormKommentareSelect", PaulConst.rsSFWidth, 640);
                ini.WriteBool(PaulConst.rsSectionGridSettings, "Test", true);
                ini.WriteBool(PaulConst.rsSectionLookupSettings, "Test", true);
                ini.Free();
                // The form is shown modeless, so its DialogResult can be read after each click.
                f.Show();

                // Nothing ticked: an error, the dialog stays open.
                Dialog(d => d.DialogResult = DialogResult.OK, () => Klick(f, "btnSpeichern"));
                // DialogResult stays None because, after the error box is answered OK, the form
                // was not closed.
                Assert.Equal(DialogResult.None, f.DialogResult);

                Feld<CheckBox>(f, "chkFormulareinstellungen").Checked = true;
                Feld<CheckBox>(f, "chkGrideinstellungen").Checked = true;
                // Drop-down settings stay unticked, so the lookup section must survive.
                Feld<CheckBox>(f, "chkDropDowneinstellungen").Checked = false;
                // The confirmation is answered Yes, and the form then closes with OK.
                Dialog(d => d.DialogResult = DialogResult.Yes, () => Klick(f, "btnSpeichern"));
                Assert.Equal(DialogResult.OK, f.DialogResult);
                ini = new TIniFile(UC.GetIniFilename());
                // A width read back as the default 0 means the form section was erased; the grid
                // flag falls back to false, while the lookup flag stays true.
                Assert.Equal(0, ini.ReadInteger(PaulConst.rsSectionForms + "_TFormKommentareSelect", PaulConst.rsSFWidth, 0));
                Assert.False(ini.ReadBool(PaulConst.rsSectionGridSettings, "Test", false));
                Assert.True(ini.ReadBool(PaulConst.rsSectionLookupSettings, "Test", false));
                ini.Free();
            }
        }

        [Fact]
        public void SqlEditorNurMitCodeUndFuehrtAnweisungenAus()
        {
            // The code: minute / 10, day % 10, day / 10 of now; a wrong code leaves the dialog open.
            if (DateTime.Now.Second > 57) System.Threading.Thread.Sleep(3000);
            // Both codes come from this one instant. The wait above keeps minute / 10 from
            // changing before the click: at 12:29:58 it would go from 2 to 3 within seconds.
            DateTime jetzt = DateTime.Now;
            // Example: at 14:37 on the 25th, 37 / 10 = 3, 25 % 10 = 5 and 25 / 10 = 2, so the code
            // is "352".
            string code = (jetzt.Minute / 10).ToString() + (jetzt.Day % 10) + (jetzt.Day / 10);
            // This differs only in the first digit, giving "452" for the example above.
            string falsch = ((jetzt.Minute / 10 + 1) % 10).ToString() + (jetzt.Day % 10) + (jetzt.Day / 10);
            using (TFormCode fc = new TFormCode())
            {
                fc.Show();
                Feld<TextEdit>(fc, "txtCode").Text = falsch;
                // The error box for the wrong code is answered OK.
                Dialog(d => d.DialogResult = DialogResult.OK, () => Klick(fc, "btnOk"));
                Assert.Equal(DialogResult.None, fc.DialogResult);
                Feld<TextEdit>(fc, "txtCode").Text = code;
                // With the right code, the form closes with OK.
                Klick(fc, "btnOk");
                Assert.Equal(DialogResult.OK, fc.DialogResult);
            }

            using (TestDatenbank db = new TestDatenbank())
            using (TFormSQLEditor f = new TFormSQLEditor())
            {
                // The editor runs its statements on the connection given here, set before Show.
                f.fbCon = db.Con;
                f.Show();
                MemoEdit sql = Feld<MemoEdit>(f, "meSQL");
                sql.Text = "INSERT INTO KOMMENTARE (ID, NR, BEZEICHNUNG) VALUES (7, 7, 'Frost')";
                Klick(f, "btnAusfuehren");
                // The status text for the insert begins with the affected row count, 1.
                Assert.StartsWith("1 ", Feld<Label>(f, "lStatus").Text);
                sql.Text = "SELECT NR, BEZEICHNUNG FROM KOMMENTARE";
                Klick(f, "btnAusfuehren");
                // Pending window messages are processed before the result grid is read.
                Application.DoEvents();
                GridView gv = Feld<GridView>(f, "gvResult");
                Assert.Equal(new[] { "NR", "BEZEICHNUNG" }, gv.Columns.Select(c => c.FieldName));
                // The inserted row is the only one in KOMMENTARE on this database.
                Assert.Equal(1, gv.RowCount);
                Assert.Equal("Frost", gv.GetRowCellValue(0, "BEZEICHNUNG"));
                f.Close();
            }
        }
    }
}
