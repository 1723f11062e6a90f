/*
 * Shows a topmost window that lists the appointments returned by the database view V_ERINNERUNGEN
 * and lets the user dismiss each one or reschedule its reminder. On load the form plays a system
 * sound and calls LoadTermine, which rebuilds the scrolling panel with one stack of controls per
 * row. Every control in a stack carries the row's 1-based position z as its Tag, and arID holds
 * that row's TERMINE ID at index z-1. The handlers find their sibling controls by matching Tag,
 * read or update TERMINE through the shared fbCon, and then rebuild the panel. Nothing here sets a
 * connection string for fbCon or opens it. When the view returns no rows, DialogResult is set to
 * OK, which closes the form if it was shown modally.
 */
namespace UnitformTerminErinnerung {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views;
    using Borland.Delphi;
    using Borland.Delphi.Units;
    using FirebirdSql.Data.FirebirdClient;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using UnitFormStandard;
    
    
#line 4 ".\UnitformTerminErinnerung.pas"
    [Borland.Delphi.TUnitNameAttribute("UnitformTerminErinnerung")]
    public partial class TFormTerminErinnerung : UnitFormStandard.TFormStandard {
        
        /// <summary>
        /// Container that Dispose releases when it is not null.
        /// </summary>
        private global::System.ComponentModel.Container Components;
        
        private global::System.Windows.Forms.Panel pnlButtons;
        
        private DevExpress.XtraEditors.SimpleButton btnSchliessen;
        
        private global::System.Windows.Forms.Panel pnlTermine;
        
        private global::System.Windows.Forms.PictureBox PictureBox1;
        
#line 13 ".\UnitformTerminErinnerung.pas"
        /// <summary>
        /// Maps a block's 1-based Tag to its TERMINE ID, so Tag z reads arID[z-1]. LoadTermine
        /// empties and refills it on every rebuild, so a Tag is only valid until the next rebuild.
        /// </summary>
        internal int[] arID;
        
        /// <summary>
        /// The one connection that every command in this form uses. It is created empty in
        /// InitializeComponent and has to be usable before Load runs LoadTermine.
        /// </summary>
        public FirebirdSql.Data.FirebirdClient.FbConnection fbCon;
        
        /// <summary>
        /// Builds the fixed frame: a picture docked left (88 px), a 40 px button panel docked
        /// bottom, and pnlTermine filling the rest. AutoScroll lets the stacked reminder blocks
        /// scroll. pnlTermine is added to Controls first, so WinForms docks it last and it takes
        /// only the space the picture and button panel leave.
        /// </summary>
        private void InitializeComponent() {
            global::System.Resources.ResourceManager resources = new global::System.Resources.ResourceManager(typeof(TFormTerminErinnerung));
            this.pnlButtons = new global::System.Windows.Forms.Panel();
            this.btnSchliessen = new DevExpress.XtraEditors.SimpleButton();
            this.pnlTermine = new global::System.Windows.Forms.Panel();
            this.fbCon = new FirebirdSql.Data.FirebirdClient.FbConnection();
            this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSchliessen);
            this.pnlButtons.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new global::System.Drawing.Point(0, 237);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new global::System.Drawing.Size(444, 40);
            this.pnlButtons.TabIndex = 6;
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Image = ((global::System.Drawing.Image)(resources.GetObject("btnSchliessen.Image")));
            this.btnSchliessen.Location = new global::System.Drawing.Point(348, 3);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new global::System.Drawing.Size(88, 32);
            this.btnSchliessen.TabIndex = 1;
            this.btnSchliessen.Text = "&Schließen";
            this.btnSchliessen.Click += new global::System.EventHandler(this.btnSchliessen_Click);
            // 
            // pnlTermine
            // 
            this.pnlTermine.AutoScroll = true;
            this.pnlTermine.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pnlTermine.Location = new global::System.Drawing.Point(88, 0);
            this.pnlTermine.Name = "pnlTermine";
            this.pnlTermine.Size = new global::System.Drawing.Size(356, 237);
            this.pnlTermine.TabIndex = 7;
            // 
            // PictureBox1
            // 
            this.PictureBox1.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.PictureBox1.Image = ((global::System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new global::System.Drawing.Point(0, 0);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new global::System.Drawing.Size(88, 237);
            this.PictureBox1.TabIndex = 8;
            this.PictureBox1.TabStop = false;
            // 
            // TFormTerminErinnerung
            // 
            this.AutoScaleBaseSize = new global::System.Drawing.Size(5, 13);
            this.ClientSize = new global::System.Drawing.Size(444, 277);
            this.Controls.Add(this.pnlTermine);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.pnlButtons);
            this.MinimumSize = new global::System.Drawing.Size(452, 0);
            this.Name = "TFormTerminErinnerung";
            this.ShowInTaskbar = true;
            this.Text = "Termine";
            this.TopMost = true;
            this.Load += new global::System.EventHandler(this.formTerminErinnerung_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
#line 29 ".\UnitformTerminErinnerung.pas"
        /// <summary>
        /// Setting DialogResult on a modally shown form closes it and returns OK to the caller.
        /// LoadTermine uses the same mechanism when no reminders remain.
        /// </summary>
        private void btnSchliessen_Click(object sender, global::System.EventArgs e) {
#line 30 ".\UnitformTerminErinnerung.pas"
            this.DialogResult = global::System.Windows.Forms.DialogResult.OK;
        }
        
#line 33 ".\UnitformTerminErinnerung.pas"
        /// <summary>
        /// Load handler. It plays the notification sound, then fills the panel.
        /// </summary>
        private void formTerminErinnerung_Load(object sender, global::System.EventArgs e) {
#line 34 ".\UnitformTerminErinnerung.pas"
            // A failing sound call is caught and ignored, so the list still loads without audio.
            try {
#line 35 ".\UnitformTerminErinnerung.pas"
                Borland.Vcl.Units.MMSystem.PlaySound("SystemNotification", 0, 65537);
            }
            catch (global::System.Exception __e1) {
                object E = (__e1 is global::System.Runtime.CompilerServices.RuntimeWrappedException ? ((global::System.Runtime.CompilerServices.RuntimeWrappedException)__e1).WrappedException : __e1);
                
            }
#line 37 ".\UnitformTerminErinnerung.pas"
            // Runs after the sound attempt whether or not it succeeded.
            this.LoadTermine();
        }
        
        protected override void Dispose(bool Disposing) {
            if ((Disposing && (this.Components != null))) {
                this.Components.Dispose();
            }
            base.Dispose(Disposing);
        }
        
#line 44 ".\UnitformTerminErinnerung.pas"
        /// <summary>
        /// Turns the reminder off for one appointment by setting ERINNERUNG = 0 on the row that the
        /// clicked button's Tag points to. For example, Tag 2 updates the TERMINE row whose ID is
        /// arID[1].
        /// </summary>
        protected void Button_KeineErinnerungHandler(object sender, global::System.EventArgs e) {
            DevExpress.XtraEditors.SimpleButton but = ((DevExpress.XtraEditors.SimpleButton)(sender));
#line 46 ".\UnitformTerminErinnerung.pas"
            FirebirdSql.Data.FirebirdClient.FbCommand cmdUpdate = null;
#line 47 ".\UnitformTerminErinnerung.pas"
            try {
#line 48 ".\UnitformTerminErinnerung.pas"
                cmdUpdate = new FirebirdSql.Data.FirebirdClient.FbCommand();
#line 49 ".\UnitformTerminErinnerung.pas"
                cmdUpdate.Connection = this.fbCon;
#line 50 ".\UnitformTerminErinnerung.pas"
                cmdUpdate.CommandText = "UPDATE TERMINE SET ERINNERUNG = 0 WHERE ID = @ID";
#line 51 ".\UnitformTerminErinnerung.pas"
                // The cast to int depends on LoadTermine storing z as a boxed int in Tag. The -1
                // converts the 1-based Tag to the 0-based arID index.
                cmdUpdate.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = this.arID[(((int)(but.Tag)) - 1)];
#line 52 ".\UnitformTerminErinnerung.pas"
                cmdUpdate.ExecuteNonQuery();
            }
            finally {
                // The finally block always frees the command and rebuilds the panel, even when the
                // update throws; the exception still propagates afterwards. The rebuild clears the
                // clicked button along with everything else. If the dismissed row leaves the view
                // empty, the form closes.
                Borland.Delphi.TObjectHelper.Free(cmdUpdate);
#line 55 ".\UnitformTerminErinnerung.pas"
                this.LoadTermine();
            }
        }
        
#line 58 ".\UnitformTerminErinnerung.pas"
        /// <summary>
        /// Saves a new reminder time for one appointment. It sets ERINNERUNG = 1 and ERINNERUNGZEIT
        /// to the value in the date and time editors that share the OK button's Tag. The combo box
        /// only fills those editors; nothing reaches the database until this handler runs.
        /// </summary>
        protected void Button_ErinnerungHandler(object sender, global::System.EventArgs e) {
#line 73 ".\UnitformTerminErinnerung.pas"
            FirebirdSql.Data.FirebirdClient.FbCommand cmdUpdate = null;
#line 74 ".\UnitformTerminErinnerung.pas"
            try {
                DevExpress.XtraEditors.SimpleButton but = ((DevExpress.XtraEditors.SimpleButton)(sender));
#line 59 ".\UnitformTerminErinnerung.pas"
                DevExpress.XtraEditors.DateEdit datErinnern = null;
#line 60 ".\UnitformTerminErinnerung.pas"
                DevExpress.XtraEditors.TimeEdit timeErinnern = null;
#line 61 ".\UnitformTerminErinnerung.pas"
                int i;
                int UpperBound;
#line 62 ".\UnitformTerminErinnerung.pas"
                // Scans every control in pnlTermine and keeps the DateEdit and TimeEdit whose Tag
                // equals the button's Tag. object.Equals compares the boxed ints by value, where
                // == on object would compare references and never match.
                for (i = 0, UpperBound = (this.pnlTermine.Controls.Count - 1); (i <= UpperBound); i = (i + 1)) {
#line 63 ".\UnitformTerminErinnerung.pas"
                    if ((this.pnlTermine.Controls[i] is DevExpress.XtraEditors.DateEdit)) {
#line 64 ".\UnitformTerminErinnerung.pas"
                        if (object.Equals(((DevExpress.XtraEditors.DateEdit)(this.pnlTermine.Controls[i])).Tag, but.Tag)) {
#line 65 ".\UnitformTerminErinnerung.pas"
                            datErinnern = ((DevExpress.XtraEditors.DateEdit)(this.pnlTermine.Controls[i]));
                        }
                    }
#line 66 ".\UnitformTerminErinnerung.pas"
                    if ((this.pnlTermine.Controls[i] is DevExpress.XtraEditors.TimeEdit)) {
#line 67 ".\UnitformTerminErinnerung.pas"
                        if (object.Equals(((DevExpress.XtraEditors.TimeEdit)(this.pnlTermine.Controls[i])).Tag, but.Tag)) {
#line 68 ".\UnitformTerminErinnerung.pas"
                            timeErinnern = ((DevExpress.XtraEditors.TimeEdit)(this.pnlTermine.Controls[i]));
                        }
                    }
                }
#line 70 ".\UnitformTerminErinnerung.pas"
                // Without both editors there is nothing to save. The return still passes through
                // the finally block, so the panel is rebuilt anyway.
                if (((datErinnern == null) 
                            || (timeErinnern == null))) {
#line 71 ".\UnitformTerminErinnerung.pas"
                    return;
                }
#line 75 ".\UnitformTerminErinnerung.pas"
                cmdUpdate = new FirebirdSql.Data.FirebirdClient.FbCommand();
#line 76 ".\UnitformTerminErinnerung.pas"
                cmdUpdate.Connection = this.fbCon;
#line 77 ".\UnitformTerminErinnerung.pas"
                cmdUpdate.CommandText = "UPDATE TERMINE SET ERINNERUNG = 1, ERINNERUNGZEIT = @ERINNERUNGZEIT WHERE ID = @ID";
#line 78 ".\UnitformTerminErinnerung.pas"
                cmdUpdate.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = this.arID[(((int)(but.Tag)) - 1)];
#line 79 ".\UnitformTerminErinnerung.pas"
                // Joins the date part of the date editor with the time part of the time editor,
                // down to milliseconds, into one timestamp. For example, the date editor's day
                // combined with a time editor showing 14:25:00 gives that day at 14:25:00.
                // Whatever time the date editor holds, and whatever date the time editor holds, is
                // ignored.
                cmdUpdate.Parameters.Add("@ERINNERUNGZEIT", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp).Value = Borland.Vcl.Units.DateUtils.EncodeDateTime(Borland.Vcl.Units.DateUtils.YearOf(((Borland.Delphi.TDateTime)(datErinnern.DateTime))), Borland.Vcl.Units.DateUtils.MonthOf(((Borland.Delphi.TDateTime)(datErinnern.DateTime))), Borland.Vcl.Units.DateUtils.DayOf(((Borland.Delphi.TDateTime)(datErinnern.DateTime))), Borland.Vcl.Units.DateUtils.HourOf(((Borland.Delphi.TDateTime)(timeErinnern.Time))), Borland.Vcl.Units.DateUtils.MinuteOf(((Borland.Delphi.TDateTime)(timeErinnern.Time))), Borland.Vcl.Units.DateUtils.SecondOf(((Borland.Delphi.TDateTime)(timeErinnern.Time))), Borland.Vcl.Units.DateUtils.MilliSecondOf(((Borland.Delphi.TDateTime)(timeErinnern.Time))));
#line 84 ".\UnitformTerminErinnerung.pas"
                cmdUpdate.ExecuteNonQuery();
            }
            finally {
                // Runs on success, on failure and on the early return: it frees the command (or a
                // null one) and rebuilds the panel from the view.
                Borland.Delphi.TObjectHelper.Free(cmdUpdate);
#line 87 ".\UnitformTerminErinnerung.pas"
                this.LoadTermine();
            }
        }
        
#line 90 ".\UnitformTerminErinnerung.pas"
        /// <summary>
        /// Fills the date and time editors of one block with a reminder time relative to the
        /// appointment's BEGINN, according to the selected entry. It writes nothing to the
        /// database. LoadTermine also calls it directly, with e null, to pre-fill each new block.
        /// </summary>
        protected void cboErinnerungTyp_SelectedIndexChanged(object sender, global::System.EventArgs e) {
            DevExpress.XtraEditors.ComboBoxEdit combo = ((DevExpress.XtraEditors.ComboBoxEdit)(sender));
#line 93 ".\UnitformTerminErinnerung.pas"
            int i;
            int UpperBound;
#line 94 ".\UnitformTerminErinnerung.pas"
            DevExpress.XtraEditors.DateEdit datErinnern = null;
#line 95 ".\UnitformTerminErinnerung.pas"
            DevExpress.XtraEditors.TimeEdit timeErinnern = null;
#line 97 ".\UnitformTerminErinnerung.pas"
            // Same Tag-matching lookup as in Button_ErinnerungHandler. The editors must already be
            // children of pnlTermine when this runs, which LoadTermine ensures by setting their
            // Parent before the call.
            for (i = 0, UpperBound = (this.pnlTermine.Controls.Count - 1); (i <= UpperBound); i = (i + 1)) {
#line 98 ".\UnitformTerminErinnerung.pas"
                if ((this.pnlTermine.Controls[i] is DevExpress.XtraEditors.DateEdit)) {
#line 99 ".\UnitformTerminErinnerung.pas"
                    if (object.Equals(((DevExpress.XtraEditors.DateEdit)(this.pnlTermine.Controls[i])).Tag, combo.Tag)) {
#line 100 ".\UnitformTerminErinnerung.pas"
                        datErinnern = ((DevExpress.XtraEditors.DateEdit)(this.pnlTermine.Controls[i]));
                    }
                }
#line 101 ".\UnitformTerminErinnerung.pas"
                if ((this.pnlTermine.Controls[i] is DevExpress.XtraEditors.TimeEdit)) {
#line 102 ".\UnitformTerminErinnerung.pas"
                    if (object.Equals(((DevExpress.XtraEditors.TimeEdit)(this.pnlTermine.Controls[i])).Tag, combo.Tag)) {
#line 103 ".\UnitformTerminErinnerung.pas"
                        timeErinnern = ((DevExpress.XtraEditors.TimeEdit)(this.pnlTermine.Controls[i]));
                    }
                }
            }
#line 105 ".\UnitformTerminErinnerung.pas"
            if (((datErinnern == null) 
                        || (timeErinnern == null))) {
#line 106 ".\UnitformTerminErinnerung.pas"
                return;
            }
#line 108 ".\UnitformTerminErinnerung.pas"
            FirebirdSql.Data.FirebirdClient.FbCommand cmdSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
#line 109 ".\UnitformTerminErinnerung.pas"
            cmdSelect.Connection = this.fbCon;
#line 110 ".\UnitformTerminErinnerung.pas"
            cmdSelect.CommandText = "SELECT BEGINN FROM TERMINE WHERE ID = @ID";
#line 111 ".\UnitformTerminErinnerung.pas"
            // Looks up BEGINN by the TERMINE ID of the combo's block, arID[Tag-1].
            cmdSelect.Parameters.Add("@ID", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = this.arID[(((int)(combo.Tag)) - 1)];
#line 112 ".\UnitformTerminErinnerung.pas"
            FirebirdSql.Data.FirebirdClient.FbDataReader rdr = cmdSelect.ExecuteReader();
#line 113 ".\UnitformTerminErinnerung.pas"
            Borland.Delphi.TDateTime datBeginn = new Borland.Delphi.TDateTime();
#line 114 ".\UnitformTerminErinnerung.pas"
            // If several rows come back, the last one wins. If none come back, datBeginn keeps its
            // default value and the offsets below are computed from that.
            while (rdr.Read()) {
#line 115 ".\UnitformTerminErinnerung.pas"
                datBeginn = ((Borland.Delphi.TDateTime)(rdr.GetDateTime(0)));
            }
#line 117 ".\UnitformTerminErinnerung.pas"
            rdr.Close();
            Borland.Delphi.TObjectHelper.Free(rdr);
            Borland.Delphi.TObjectHelper.Free(cmdSelect);
#line 118 ".\UnitformTerminErinnerung.pas"
            Borland.Delphi.TDateTime datErinnerungszeit = new Borland.Delphi.TDateTime();
#line 119 ".\UnitformTerminErinnerung.pas"
            // The cases follow the order of the combo items added in LoadTermine. For example,
            // with BEGINN at 10:00, index 3 gives 09:30 on the same day and index 5 gives 10:00 on
            // the previous day. Any reordering of the items must change these cases to match.
            switch (combo.SelectedIndex) {
                case 0:
#line 121 ".\UnitformTerminErinnerung.pas"
                    datErinnerungszeit = Borland.Vcl.Units.DateUtils.IncMinute(datBeginn, -(5));
#line 122 ".\UnitformTerminErinnerung.pas"
                    break;
                case 1:
#line 123 ".\UnitformTerminErinnerung.pas"
                    datErinnerungszeit = Borland.Vcl.Units.DateUtils.IncMinute(datBeginn, -(10));
#line 124 ".\UnitformTerminErinnerung.pas"
                    break;
                case 2:
#line 125 ".\UnitformTerminErinnerung.pas"
                    datErinnerungszeit = Borland.Vcl.Units.DateUtils.IncMinute(datBeginn, -(15));
#line 126 ".\UnitformTerminErinnerung.pas"
                    break;
                case 3:
#line 127 ".\UnitformTerminErinnerung.pas"
                    datErinnerungszeit = Borland.Vcl.Units.DateUtils.IncMinute(datBeginn, -(30));
#line 128 ".\UnitformTerminErinnerung.pas"
                    break;
                case 4:
#line 129 ".\UnitformTerminErinnerung.pas"
                    datErinnerungszeit = Borland.Vcl.Units.DateUtils.IncHour(datBeginn, -(1));
#line 130 ".\UnitformTerminErinnerung.pas"
                    break;
                case 5:
#line 131 ".\UnitformTerminErinnerung.pas"
                    datErinnerungszeit = Borland.Vcl.Units.DateUtils.IncDay(datBeginn, -(1));
#line 132 ".\UnitformTerminErinnerung.pas"
                    break;
            }
#line 133 ".\UnitformTerminErinnerung.pas"
            // Index 6, a specific time, leaves the editors as they are so the user can type a
            // time. For the other indexes the computed moment is split into a date for the
            // DateEdit and a time for the TimeEdit.
            if ((combo.SelectedIndex != 6)) {
#line 134 ".\UnitformTerminErinnerung.pas"
                datErinnern.DateTime = ((global::System.DateTime)(Borland.Vcl.Units.DateUtils.DateOf(datErinnerungszeit)));
#line 135 ".\UnitformTerminErinnerung.pas"
                timeErinnern.Time = ((global::System.DateTime)(Borland.Vcl.Units.DateUtils.TimeOf(datErinnerungszeit)));
            }
        }
        
#line 138 ".\UnitformTerminErinnerung.pas"
        /// <summary>
        /// Rebuilds the whole reminder panel from V_ERINNERUNGEN, ordered by BEGINN. Each row gets,
        /// from top to bottom: a read-only summary memo, a "Nicht mehr erinnern" button, a label
        /// with the offset combo, and a date editor, time editor and OK button. All seven controls
        /// get Tag = z, and arID grows to z entries.
        /// </summary>
        protected void LoadTermine() {
            DevExpress.XtraEditors.ComboBoxEdit combo;
            DevExpress.XtraEditors.MemoEdit memo;
#line 142 ".\UnitformTerminErinnerung.pas"
            int z;
#line 143 ".\UnitformTerminErinnerung.pas"
            DevExpress.XtraEditors.SimpleButton button;
#line 144 ".\UnitformTerminErinnerung.pas"
            FirebirdSql.Data.FirebirdClient.FbCommand cmdSelect = null;
#line 145 ".\UnitformTerminErinnerung.pas"
            FirebirdSql.Data.FirebirdClient.FbDataReader rdr = null;
#line 146 ".\UnitformTerminErinnerung.pas"
            try {
#line 147 ".\UnitformTerminErinnerung.pas"
                // Resetting arID and clearing the panel before the query keeps Tags and arID
                // indexes in step. Old blocks and their handlers are removed.
                this.arID = new int[0];
#line 149 ".\UnitformTerminErinnerung.pas"
                this.pnlTermine.Controls.Clear();
#line 150 ".\UnitformTerminErinnerung.pas"
                z = 0;
#line 152 ".\UnitformTerminErinnerung.pas"
                cmdSelect = new FirebirdSql.Data.FirebirdClient.FbCommand();
#line 153 ".\UnitformTerminErinnerung.pas"
                cmdSelect.Connection = this.fbCon;
#line 154 ".\UnitformTerminErinnerung.pas"
                cmdSelect.CommandText = "SELECT ID, BEGINN, ENDE, BETREFF, PERSON, ARBEITSVERFAHREN FROM V_ERINNERUNGEN ORDER BY BEGINN";
#line 155 ".\UnitformTerminErinnerung.pas"
                rdr = cmdSelect.ExecuteReader();
#line 156 ".\UnitformTerminErinnerung.pas"
                // z counts the rows read so far and becomes the 1-based Tag of the block built for
                // that row. arID is resized by one element per row so that arID[z-1] holds that
                // row's ID.
                while (rdr.Read()) {
#line 157 ".\UnitformTerminErinnerung.pas"
                    z = (z + 1);
#line 158 ".\UnitformTerminErinnerung.pas"
                    global::System.Array.Resize(ref this.arID, z);
#line 159 ".\UnitformTerminErinnerung.pas"
                    this.arID[(z - 1)] = rdr.GetInt32(0);
#line 161 ".\UnitformTerminErinnerung.pas"
                    // a counts the summary lines actually written and sets the memo's height. Each
                    // line is added only when its column is not null and, for text columns, not
                    // empty. A line break is inserted only when the memo already has text, so
                    // there is no leading blank line.
                    int a = 0;
#line 162 ".\UnitformTerminErinnerung.pas"
                    memo = new DevExpress.XtraEditors.MemoEdit();
#line 163 ".\UnitformTerminErinnerung.pas"
                    if ((!(rdr.IsDBNull(3)) 
                                && (rdr.GetString(3).CompareTo("") != 0))) {
#line 165 ".\UnitformTerminErinnerung.pas"
                        if ((memo.Text.CompareTo("") != 0)) {
#line 166 ".\UnitformTerminErinnerung.pas"
                            memo.Text = (memo.Text + "\r\n");
                        }
#line 167 ".\UnitformTerminErinnerung.pas"
                        memo.Text = (memo.Text + ("Betreff: " + rdr.GetString(3)));
#line 168 ".\UnitformTerminErinnerung.pas"
                        a = (a + 1);
                    }
#line 170 ".\UnitformTerminErinnerung.pas"
                    if (!(rdr.IsDBNull(1))) {
#line 172 ".\UnitformTerminErinnerung.pas"
                        if ((memo.Text.CompareTo("") != 0)) {
#line 173 ".\UnitformTerminErinnerung.pas"
                            memo.Text = (memo.Text + "\r\n");
                        }
#line 174 ".\UnitformTerminErinnerung.pas"
                        // Dates are formatted explicitly as day.month.year with 24-hour time,
                        // independent of the current culture.
                        memo.Text = (memo.Text + ("Beginn: " + rdr.GetDateTime(1).ToString("dd.MM.yyyy HH:mm:ss")));
#line 175 ".\UnitformTerminErinnerung.pas"
                        a = (a + 1);
                    }
#line 177 ".\UnitformTerminErinnerung.pas"
                    if (!(rdr.IsDBNull(2))) {
#line 179 ".\UnitformTerminErinnerung.pas"
                        if ((memo.Text.CompareTo("") != 0)) {
#line 180 ".\UnitformTerminErinnerung.pas"
                            memo.Text = (memo.Text + "\r\n");
                        }
#line 181 ".\UnitformTerminErinnerung.pas"
                        memo.Text = (memo.Text + ("Ende: " + rdr.GetDateTime(2).ToString("dd.MM.yyyy HH:mm:ss")));
#line 182 ".\UnitformTerminErinnerung.pas"
                        a = (a + 1);
                    }
#line 184 ".\UnitformTerminErinnerung.pas"
                    if ((!(rdr.IsDBNull(4)) 
                                && (rdr.GetString(4).CompareTo("") != 0))) {
#line 186 ".\UnitformTerminErinnerung.pas"
                        if ((memo.Text.CompareTo("") != 0)) {
#line 187 ".\UnitformTerminErinnerung.pas"
                            memo.Text = (memo.Text + "\r\n");
                        }
#line 188 ".\UnitformTerminErinnerung.pas"
                        memo.Text = (memo.Text + ("Person: " + rdr.GetString(4)));
#line 189 ".\UnitformTerminErinnerung.pas"
                        a = (a + 1);
                    }
#line 191 ".\UnitformTerminErinnerung.pas"
                    if ((!(rdr.IsDBNull(5)) 
                                && (rdr.GetString(5).CompareTo("") != 0))) {
#line 193 ".\UnitformTerminErinnerung.pas"
                        if ((memo.Text.CompareTo("") != 0)) {
#line 194 ".\UnitformTerminErinnerung.pas"
                            memo.Text = (memo.Text + "\r\n");
                        }
#line 195 ".\UnitformTerminErinnerung.pas"
                        memo.Text = (memo.Text + ("Arbeitsverfahren: " + rdr.GetString(5)));
#line 196 ".\UnitformTerminErinnerung.pas"
                        a = (a + 1);
                    }
#line 198 ".\UnitformTerminErinnerung.pas"
                    memo.Parent = this.pnlTermine;
#line 199 ".\UnitformTerminErinnerung.pas"
                    // 15 px per written line. For example, subject, start and end give a = 3 and a
                    // 45 px memo. A row with no non-empty fields gets a zero-height memo.
                    memo.Height = (a * 15);
#line 200 ".\UnitformTerminErinnerung.pas"
                    memo.Width = (this.pnlTermine.Width - 20);
#line 201 ".\UnitformTerminErinnerung.pas"
                    // Simplifies to (z-1) * (memo.Height + 120). That allows 60 px for the button
                    // row, the combo row and the date/time row (20 px each), plus a 60 px gap. For
                    // example, a 45 px memo in the second block starts at 165. Only the current
                    // row's height is used, so blocks with different line counts can overlap or
                    // leave gaps.
                    memo.Top = (((z - 1) 
                                    * (memo.Height + (20 + (20 + 20)))) 
                                    + ((z - 1) * 60));
#line 202 ".\UnitformTerminErinnerung.pas"
                    memo.Tag = z;
#line 230 ".\UnitformTerminErinnerung.pas"
                    // The dismiss button sits directly under the memo with the same width, and its
                    // Tag selects the arID entry that the click handler updates.
                    button = new DevExpress.XtraEditors.SimpleButton();
#line 231 ".\UnitformTerminErinnerung.pas"
                    button.Parent = this.pnlTermine;
#line 232 ".\UnitformTerminErinnerung.pas"
                    button.Text = "Nicht mehr erinnern";
#line 233 ".\UnitformTerminErinnerung.pas"
                    button.Left = memo.Left;
#line 234 ".\UnitformTerminErinnerung.pas"
                    button.Top = (memo.Top + memo.Height);
#line 235 ".\UnitformTerminErinnerung.pas"
                    button.Width = memo.Width;
#line 236 ".\UnitformTerminErinnerung.pas"
                    button.Height = 20;
#line 237 ".\UnitformTerminErinnerung.pas"
                    button.Tag = z;
#line 238 ".\UnitformTerminErinnerung.pas"
                    button.Click += new global::System.EventHandler(this.Button_KeineErinnerungHandler);
#line 240 ".\UnitformTerminErinnerung.pas"
                    global::System.Windows.Forms.Label lblErinnerung = new global::System.Windows.Forms.Label();
#line 241 ".\UnitformTerminErinnerung.pas"
                    lblErinnerung.Parent = this.pnlTermine;
#line 242 ".\UnitformTerminErinnerung.pas"
                    lblErinnerung.Text = "Erneut erinneren:";
#line 243 ".\UnitformTerminErinnerung.pas"
                    lblErinnerung.Left = memo.Left;
#line 244 ".\UnitformTerminErinnerung.pas"
                    lblErinnerung.Top = (button.Top + button.Height);
#line 245 ".\UnitformTerminErinnerung.pas"
                    lblErinnerung.Height = 20;
#line 246 ".\UnitformTerminErinnerung.pas"
                    lblErinnerung.Width = 100;
#line 247 ".\UnitformTerminErinnerung.pas"
                    lblErinnerung.Tag = z;
#line 248 ".\UnitformTerminErinnerung.pas"
                    // The combo's items must stay in the order that
                    // cboErinnerungTyp_SelectedIndexChanged switches on, with index 6 meaning a
                    // freely chosen time. HideTextEditor allows picking an item but not typing
                    // text.
                    combo = new DevExpress.XtraEditors.ComboBoxEdit();
#line 249 ".\UnitformTerminErinnerung.pas"
                    combo.Parent = this.pnlTermine;
#line 250 ".\UnitformTerminErinnerung.pas"
                    combo.Left = (lblErinnerung.Left + lblErinnerung.Width);
#line 251 ".\UnitformTerminErinnerung.pas"
                    combo.Top = lblErinnerung.Top;
#line 252 ".\UnitformTerminErinnerung.pas"
                    combo.Height = 20;
#line 253 ".\UnitformTerminErinnerung.pas"
                    combo.Width = 180;
#line 254 ".\UnitformTerminErinnerung.pas"
                    combo.Properties.Items.Add("5 Minuten vorher");
#line 255 ".\UnitformTerminErinnerung.pas"
                    combo.Properties.Items.Add("10 Minuten vorher");
#line 256 ".\UnitformTerminErinnerung.pas"
                    combo.Properties.Items.Add("15 Minuten vorher");
#line 257 ".\UnitformTerminErinnerung.pas"
                    combo.Properties.Items.Add("30 Minuten vorher");
#line 258 ".\UnitformTerminErinnerung.pas"
                    combo.Properties.Items.Add("1 Stunde vorher");
#line 259 ".\UnitformTerminErinnerung.pas"
                    combo.Properties.Items.Add("1 Tag vorher");
#line 260 ".\UnitformTerminErinnerung.pas"
                    combo.Properties.Items.Add("Zu einer bestimmten Zeit");
#line 261 ".\UnitformTerminErinnerung.pas"
                    combo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
#line 262 ".\UnitformTerminErinnerung.pas"
                    // SelectedIndex is set before the handler is attached, so this assignment
                    // raises no update. The explicit call at the end of the loop fills the editors
                    // instead.
                    combo.SelectedIndex = 0;
#line 263 ".\UnitformTerminErinnerung.pas"
                    combo.Tag = z;
#line 264 ".\UnitformTerminErinnerung.pas"
                    combo.SelectedIndexChanged += new global::System.EventHandler(this.cboErinnerungTyp_SelectedIndexChanged);
#line 266 ".\UnitformTerminErinnerung.pas"
                    // The date and time editors share the combo's Tag. That shared Tag is the only
                    // link the combo and OK handlers have to find them.
                    DevExpress.XtraEditors.DateEdit dat = new DevExpress.XtraEditors.DateEdit();
#line 267 ".\UnitformTerminErinnerung.pas"
                    dat.Parent = this.pnlTermine;
#line 268 ".\UnitformTerminErinnerung.pas"
                    dat.Left = combo.Left;
#line 269 ".\UnitformTerminErinnerung.pas"
                    dat.Top = (combo.Top + combo.Height);
#line 270 ".\UnitformTerminErinnerung.pas"
                    dat.Width = 90;
#line 271 ".\UnitformTerminErinnerung.pas"
                    dat.Tag = z;
#line 272 ".\UnitformTerminErinnerung.pas"
                    DevExpress.XtraEditors.TimeEdit time = new DevExpress.XtraEditors.TimeEdit();
#line 273 ".\UnitformTerminErinnerung.pas"
                    time.Parent = this.pnlTermine;
#line 274 ".\UnitformTerminErinnerung.pas"
                    time.Left = (dat.Left + dat.Width);
#line 275 ".\UnitformTerminErinnerung.pas"
                    time.Top = (combo.Top + combo.Height);
#line 276 ".\UnitformTerminErinnerung.pas"
                    time.Width = 90;
#line 277 ".\UnitformTerminErinnerung.pas"
                    time.Tag = z;
#line 278 ".\UnitformTerminErinnerung.pas"
                    DevExpress.XtraEditors.SimpleButton butOK = new DevExpress.XtraEditors.SimpleButton();
#line 279 ".\UnitformTerminErinnerung.pas"
                    butOK.Parent = this.pnlTermine;
#line 280 ".\UnitformTerminErinnerung.pas"
                    butOK.Text = "Ok";
#line 281 ".\UnitformTerminErinnerung.pas"
                    butOK.Left = (time.Left + time.Width);
#line 282 ".\UnitformTerminErinnerung.pas"
                    butOK.Top = (combo.Top + combo.Height);
#line 283 ".\UnitformTerminErinnerung.pas"
                    butOK.Width = 50;
#line 284 ".\UnitformTerminErinnerung.pas"
                    butOK.Height = 20;
#line 285 ".\UnitformTerminErinnerung.pas"
                    butOK.Tag = z;
#line 286 ".\UnitformTerminErinnerung.pas"
                    // The OK button saves whatever the date and time editors show at the time of
                    // the click, whether filled by the combo or typed by the user.
                    butOK.Click += new global::System.EventHandler(this.Button_ErinnerungHandler);
#line 288 ".\UnitformTerminErinnerung.pas"
                    // Each control already has pnlTermine as its Parent, which places it in this
                    // collection. These Add calls come after the Parent assignments.
                    this.pnlTermine.Controls.Add(memo);
#line 289 ".\UnitformTerminErinnerung.pas"
                    this.pnlTermine.Controls.Add(button);
#line 290 ".\UnitformTerminErinnerung.pas"
                    this.pnlTermine.Controls.Add(lblErinnerung);
#line 291 ".\UnitformTerminErinnerung.pas"
                    this.pnlTermine.Controls.Add(combo);
#line 292 ".\UnitformTerminErinnerung.pas"
                    this.pnlTermine.Controls.Add(dat);
#line 293 ".\UnitformTerminErinnerung.pas"
                    this.pnlTermine.Controls.Add(time);
#line 294 ".\UnitformTerminErinnerung.pas"
                    this.pnlTermine.Controls.Add(butOK);
#line 302 ".\UnitformTerminErinnerung.pas"
                    // Pre-fills the new block's editors with the default choice, five minutes
                    // before BEGINN. This issues one extra query per row.
                    this.cboErinnerungTyp_SelectedIndexChanged(combo, null);
                }
#line 304 ".\UnitformTerminErinnerung.pas"
                rdr.Close();
#line 306 ".\UnitformTerminErinnerung.pas"
                // No reminders left, either on first load or after the last one was dismissed or
                // rescheduled out of the view, so the form closes itself.
                if ((z == 0)) {
#line 307 ".\UnitformTerminErinnerung.pas"
                    this.DialogResult = global::System.Windows.Forms.DialogResult.OK;
                }
            }
            finally {
                // Frees the reader and command even if the query or the building of controls
                // throws.
                Borland.Delphi.TObjectHelper.Free(rdr);
                Borland.Delphi.TObjectHelper.Free(cmdSelect);
            }
        }
        
#line 11 ".\UnitformTerminErinnerung.pas"
        /// <summary>
        /// Builds the designer layout only. The data is loaded later, in the Load handler.
        /// </summary>
        public TFormTerminErinnerung() {
#line 12 ".\UnitformTerminErinnerung.pas"
            this.InitializeComponent();
        }
        
        static TFormTerminErinnerung() {
        }
    }
}
