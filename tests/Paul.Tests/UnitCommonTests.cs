/*
 * Checks three helpers of the shared UnitCommon class against data and controls built inside each
 * test. They turn database nulls into neutral values, move the focused row of a DevExpress grid
 * view and keep the cursor in place at both ends, and enable or disable bar items through nested
 * submenus, together with clicking them. No test depends on another. The grid test hosts its grid
 * on a shown form that is disposed at the end.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using UnitCommon;
using Xunit;
using UC = UnitCommon.Units.UnitCommon;

namespace Paul.Tests
{
    public class UnitCommonTests
    {
        [Fact]
        public void DatenbankNullIstLeererWert()
        {
            DataTable t = new DataTable();
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("NAME", typeof(string));
            t.Columns.Add("DATUM", typeof(DateTime));
            // Every field of the row is DBNull, one per column type, so each converter is handed a
            // database null.
            DataRow r = t.Rows.Add(DBNull.Value, DBNull.Value, DBNull.Value);
            Assert.Equal(0, UC.ConvertInt(r["ID"]));
            Assert.Equal("", UC.ConvertString(r["NAME"]));
            // The date converter's result is compared as a number: a null date is expected to come
            // back as 0.
            Assert.Equal(0.0, (double)UC.ConvertDateTime(r["DATUM"]));
        }

        [Fact]
        public void GridPositionBleibtAmErstenUndLetztenSatz()
        {
            DataTable t = new DataTable();
            t.Columns.Add("ID", typeof(int));
            for (int i = 1; i <= 3; i++)
                t.Rows.Add(i);
            using (Form f = new Form())
            {
                GridControl grid = new GridControl();
                GridView gv = new GridView();
                GridColumn colID = new GridColumn();
                colID.FieldName = "ID";
                colID.Visible = true;
                gv.Columns.AddRange(new GridColumn[] { colID });
                grid.MainView = gv;
                grid.DataSource = t;
                f.Controls.Add(grid);
                f.Show();
                // Schritt und die danach erwartete ID: am Anfang und am Ende bleibt der Cursor stehen.
                object[,] Schritte = { { TGridPosition.gpFirst, 1 }, { TGridPosition.gpPrev, 1 }, { TGridPosition.gpNext, 2 },
                                       { TGridPosition.gpLast, 3 }, { TGridPosition.gpNext, 3 }, { TGridPosition.gpPrev, 2 } };
                // Each step starts from where the previous one left the cursor, so the order
                // matters: the second gpNext only tests the stop at the end because gpLast put the
                // cursor on ID 3 just before.
                for (int i = 0; i < Schritte.GetLength(0); i++)
                {
                    UC.MoveGridPosition(gv, (TGridPosition)Schritte[i, 0]);
                    Assert.Equal((int)Schritte[i, 1], UC.GetCurrentCellValueINT(gv, "ID"));
                }
            }
        }

        [Fact]
        public void SetEnabledBarItemsSperrtAuchUntermenues()
        {
            // Wie im Hauptmenü: Leiste -> Untermenü -> Untermenü -> Eintrag.
            Bar bar = new Bar();
            // datei holds unter, which holds the button, so the button sits two submenu levels
            // below the bar.
            BarSubItem datei = new BarSubItem(), unter = new BarSubItem();
            BarButtonItem sicherung = new BarButtonItem();
            unter.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(sicherung) });
            datei.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(unter) });
            bar.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(datei) });
            int Klicks = 0;
            sicherung.ItemClick += (s, e) => Klicks++;

            // Disabling from the bar's top-level links has to reach the button through both
            // submenus.
            UC.SetEnabledBarItems(bar.ItemLinks, false);
            Assert.False(sicherung.Enabled);
            // Ein gesperrter Eintrag lässt sich auch über die Navigationsleiste nicht auslösen.
            UC.PerformBarItemClick(sicherung);
            Assert.Equal(0, Klicks);

            // Re-enabling starts one level lower, at datei's links, and still has to reach the
            // button.
            UC.SetEnabledBarItems(datei.ItemLinks, true);
            Assert.True(sicherung.Enabled);
            UC.PerformBarItemClick(sicherung);
            Assert.Equal(1, Klicks);
        }
    }
}
