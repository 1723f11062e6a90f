/*
 * Wraps one DevExpress combo box listing eight wind directions, optionally preceded by a "Leer"
 * entry at index 0. AllowNullInput inserts or removes that entry. SelectedWindrichtung converts
 * between list index and TWindrichtungen by checking whether item 0 is "Leer", so each direction
 * keeps the same enum value either way.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Borland.Vcl;
namespace ComboBoxWindrichtungen
{
	[Borland.Delphi.TUnitNameAttribute("ComboBoxWindrichtungen")]
	public class TComboBoxWindrichtungen : System.Windows.Forms.UserControl
    {
        private DevExpress.XtraEditors.ComboBoxEdit cbo;
        private void InitializeComponent()
        {
            this.cbo = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbo
            // 
            this.cbo.Location = new System.Drawing.Point(0, 0);
            this.cbo.Name = "cbo";
            this.cbo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbo.Properties.DropDownRows = 9;
            this.cbo.Size = new System.Drawing.Size(120, 20);
            this.cbo.TabIndex = 0;
            // 
            // TComboBoxWindrichtungen
            // 
            this.Controls.Add(this.cbo);
            this.Name = "TComboBoxWindrichtungen";
            this.Size = new System.Drawing.Size(120, 20);
            this.Resize += new System.EventHandler(this.TUserControl_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.cbo.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        private void TUserControl_Resize(Object sender, System.EventArgs e)
        {
            // Keeps the inner combo filling the whole control whenever the control is resized.
            this.cbo.Width = this.Width;
            this.cbo.Height = this.Height;
        }

        protected override void Dispose(Boolean Disposing)
        {
            if (Disposing)
            {
                if (this.Components != null)
                    this.Components.Dispose();
            }
            base.Dispose(Disposing);
        }

        public TComboBoxWindrichtungen()
        {
            InitializeComponent();

            // Sets the field rather than the property, so nothing is inserted here; "Leer" is
            // added explicitly as the first item below.
            this.F_AllowNullInput = true;

            this.cbo.Properties.Items.Add("Leer");
            this.cbo.Properties.Items.Add("Nord");
            this.cbo.Properties.Items.Add("Nord-Ost");
            this.cbo.Properties.Items.Add("Ost");
            this.cbo.Properties.Items.Add("Süd-Ost");
            this.cbo.Properties.Items.Add("Süd");
            this.cbo.Properties.Items.Add("Süd-West");
            this.cbo.Properties.Items.Add("West");
            this.cbo.Properties.Items.Add("Nord-West");

            // Index 0 is "Leer", so a new control starts with no direction chosen.
            this.cbo.SelectedIndex = 0;
        }
		private System.ComponentModel.Container Components;
		internal bool F_AllowNullInput;

		[System.ComponentModel.Browsable(true)]
		public bool AllowNullInput
		{
			[param: System.Runtime.InteropServices.In]
			set
			{
				this.F_AllowNullInput = value;

				// Item 0's text is checked before changing the list, so setting the same value
				// twice neither removes a direction nor adds a second "Leer".
				if(!this.F_AllowNullInput)
				{
					if(Convert.ToString(this.cbo.Properties.Items[0]) == "Leer")
						this.cbo.Properties.Items.RemoveAt(0);
				}
				else
				{
					if(Convert.ToString(this.cbo.Properties.Items[0]) != "Leer")
						this.cbo.Properties.Items.Insert(0, "Leer");
				}
			}

			get
			{
				bool affectedReturnValue = this.F_AllowNullInput;
				return affectedReturnValue;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public UnitCommon.TWindrichtungen SelectedWindrichtung
		{
			get
			{
				UnitCommon.TWindrichtungen affectedReturnValue;

				// With "Leer" present, index 1 ("Nord") yields 1; without it, index 0 ("Nord")
				// yields 0 + 1 = 1.
				if(Convert.ToString(this.cbo.Properties.Items[0]) == "Leer")
					affectedReturnValue = (UnitCommon.TWindrichtungen)((byte)this.cbo.SelectedIndex);
				else
					affectedReturnValue = (UnitCommon.TWindrichtungen)((byte)(this.cbo.SelectedIndex + 1));

				return affectedReturnValue;
			}

			[param: System.Runtime.InteropServices.In]
			set
			{
				// Inverse of the getter: without "Leer", value 1 selects index 0 ("Nord").
				if(Convert.ToString(this.cbo.Properties.Items[0]) == "Leer")
					this.cbo.SelectedIndex = (int)((SByte)((Byte)value));
				else
					this.cbo.SelectedIndex = ((SByte)((Byte)value)) - 1;
			}
		}
	}

}
