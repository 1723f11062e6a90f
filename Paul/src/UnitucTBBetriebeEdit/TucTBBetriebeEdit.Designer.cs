using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Borland.Delphi;

namespace UnitucTBBetriebeEdit
{
    [Borland.Delphi.TUnitName("UnitucTBBetriebeEdit")]
    public class TucTBBetriebeEdit : System.Windows.Forms.UserControl
	{

        static TucTBBetriebeEdit() 
        { 
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::UnitucTBBetriebeEdit.Units.UnitucTBBetriebeEdit).TypeHandle);
        }
		
		#region Fields
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraBars.BarManager bmMain;
		public DevExpress.XtraBars.Bar bMain;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem btnNeu;
		private DevExpress.XtraBars.BarButtonItem btnBearbeiten;
		private DevExpress.XtraBars.BarButtonItem btnLoeschen;
		private System.Windows.Forms.ImageList ilBar;

		internal TClickEvent FNeuClick;
		internal TClickEvent FBearbeitenClick;
		internal TClickEvent FLoeschenClick;
		#endregion
		#region Properties

		#endregion
		#region Methods
		public TucTBBetriebeEdit()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(Disposing);
		}

		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TucTBBetriebeEdit));
            this.bmMain = new DevExpress.XtraBars.BarManager(this.components);
            this.bMain = new DevExpress.XtraBars.Bar();
            this.btnNeu = new DevExpress.XtraBars.BarButtonItem();
            this.btnBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.btnLoeschen = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ilBar = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).BeginInit();
            this.SuspendLayout();
            // 
            // bmMain
            // 
            this.bmMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bMain});
            this.bmMain.DockControls.Add(this.barDockControlTop);
            this.bmMain.DockControls.Add(this.barDockControlBottom);
            this.bmMain.DockControls.Add(this.barDockControlLeft);
            this.bmMain.DockControls.Add(this.barDockControlRight);
            this.bmMain.Form = (System.Windows.Forms.Control)this;
            this.bmMain.Images = this.ilBar;
            this.bmMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNeu,
            this.btnBearbeiten,
            this.btnLoeschen});
            this.bmMain.MainMenu = this.bMain;
            this.bmMain.MaxItemId = 3;
            // 
            // bMain
            // 
            this.bMain.BarName = "Custom 3";
            this.bMain.DockCol = 0;
            this.bMain.DockRow = 0;
            this.bMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNeu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBearbeiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLoeschen)});
            this.bMain.OptionsBar.AllowQuickCustomization = false;
            this.bMain.OptionsBar.DrawDragBorder = false;
            this.bMain.OptionsBar.MultiLine = true;
            this.bMain.OptionsBar.UseWholeRow = true;
            this.bMain.Text = "Custom 3";
            // 
            // btnNeu
            // 
            this.btnNeu.Caption = "Neu";
            this.btnNeu.Id = 0;
            this.btnNeu.ImageIndex = 0;
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNeu_ItemClick);
            // 
            // btnBearbeiten
            // 
            this.btnBearbeiten.Caption = "Bearbeiten";
            this.btnBearbeiten.Id = 1;
            this.btnBearbeiten.ImageIndex = 1;
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBearbeiten_ItemClick);
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Caption = "Löschen";
            this.btnLoeschen.Id = 2;
            this.btnLoeschen.ImageIndex = 2;
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoeschen_ItemClick);
            // 
            // ilBar
            // 
            this.ilBar.ImageSize = new System.Drawing.Size(24, 24);
            this.ilBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBar.ImageStream")));
            this.ilBar.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // TucTBBetriebeEdit
            // 
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TucTBBetriebeEdit";
            this.Size = new System.Drawing.Size(272, 35);
            ((System.ComponentModel.ISupportInitialize)(this.bmMain)).EndInit();
            this.ResumeLayout(false);

        }

        public event TClickEvent NeuClicked
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add
            {
                FNeuClick = (TClickEvent)Delegate.Combine(FNeuClick, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove
            {
                FNeuClick = (TClickEvent)Delegate.Remove(FNeuClick, value);
            }
        }

        public event TClickEvent BearbeitenClicked
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add
            {
                FBearbeitenClick = (TClickEvent)Delegate.Combine(FBearbeitenClick, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove
            {
                FBearbeitenClick = (TClickEvent)Delegate.Remove(FBearbeitenClick, value);
            }
        }

        public event TClickEvent LoeschenClicked
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			add
            {
                FLoeschenClick = (TClickEvent)Delegate.Combine(FLoeschenClick, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
			remove
            {
                FLoeschenClick = (TClickEvent)Delegate.Remove(FLoeschenClick, value);
            }
        }

        private void btnNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (FNeuClick != null)
            {
                FNeuClick(this);
            }
        }

        private void btnLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (FLoeschenClick != null)
            {
                FLoeschenClick(this);
            }
        }

        private void btnBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (FBearbeitenClick != null)
            {
                FBearbeitenClick(this);
            }
        }
        #endregion
	}
}
