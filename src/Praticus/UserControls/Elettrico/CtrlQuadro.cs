/*
 * Edits one panel object through two child editors on tabs, one for properties and one for the
 * drawing, and makes them act as a single editor. SetData hands the same object to both children.
 * Commit saves both only when the properties pass validation. Events raised by each child are
 * forwarded from this control, and the help topic follows the selected tab.
 */
using DevExpress.Utils;
using DevExpress.XtraTab;
using Praticus.Event;
using Praticus.Resources;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Praticus.UserControls.Elettrico
{
	public class CtrlQuadro : CtrlBasePraticus
	{
		private XtraTabControl tabControlQuadro;

		private XtraTabPage tabProprieta;

		private XtraTabPage tabDisegno;

		private CtrlDatiQuadro ctrlDatiQuadri1;

		private CtrlDisegnoQuadro ctrlDisegnoQuadro1;

		private IContainer components = null;

		public event ModifyNomeQuadroEventHandler ModifyNomeQuadroEvent;

		public event ContextMenuEventHandler ContextMenuEvent;

		public CtrlQuadro()
		{
			InitializeComponent();
	
			InitializeEvents();
			// No tab-change event fires during setup, so this topic stays in effect until the user
			// switches pages.
			HelpFile = HelpFiles.CtrlDatiQuadro;
		}

		private void InitializeEvents()
		{
			// Hooked after InitializeComponent, because the child controls are created there.
			ctrlDatiQuadri1.ModifyNomeQuadroEvent += ctrlDatiQuadri1_ModifyNomeQuadroEvent;
			ctrlDisegnoQuadro1.ContextMenuEvent += ctrlDisegnoQuadro1_ContextMenuEvent;
		}

		public override void SetData(object obj)
		{
			// Both children get the same object: properties first, then drawing.
			ctrlDatiQuadri1.SetData(obj);
			ctrlDisegnoQuadro1.SetData(obj);
		}

		public override void Commit()
		{
			// Validation covers only the properties. If it fails, neither child commits, so the
			// drawing never saves without its properties.
			if (ctrlDatiQuadri1.ValidateData())
			{
				ctrlDatiQuadri1.Commit();
				ctrlDisegnoQuadro1.Commit();
			}
			
		}

		/// <summary>
		/// Only the drawing child is involved; the properties are neither validated nor committed
		/// first.
		/// </summary>
		public void EsportaQuadroSuTavola()
		{
			ctrlDisegnoQuadro1.EsportaQuadroSuTavola();
		}

		private void ctrlDisegnoQuadro1_ContextMenuEvent(object sender, ContextMenuEventArgs e)
		{
			// Re-raised with this control as sender, so listeners subscribe here rather than to
			// the inner drawing control.
			this.ContextMenuEvent?.Invoke(this, e);
		}

		private void ctrlDatiQuadri1_ModifyNomeQuadroEvent(object sender, ModifyNomeQuadroEventArgs e)
		{
			// Forwarded with this control as sender, like the context menu event.
			this.ModifyNomeQuadroEvent?.Invoke(this, e);
		}

		/// <summary>
		/// Only the two known pages change the help topic. Any other page keeps the previous key.
		/// </summary>
		private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			if (tabControlQuadro.SelectedTabPage == tabProprieta)
				HelpFile = HelpFiles.CtrlDatiQuadro;
			else if (tabControlQuadro.SelectedTabPage == tabDisegno)
				HelpFile = HelpFiles.CtrlQuadro;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The handler is attached after SelectedTabPage is set, so the initial selection does not
		/// change the help topic.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControlQuadro = new DevExpress.XtraTab.XtraTabControl();
			this.tabDisegno = new DevExpress.XtraTab.XtraTabPage();
			this.ctrlDisegnoQuadro1 = new Praticus.UserControls.Elettrico.CtrlDisegnoQuadro();
			this.tabProprieta = new DevExpress.XtraTab.XtraTabPage();
			this.ctrlDatiQuadri1 = new Praticus.UserControls.Elettrico.CtrlDatiQuadro();
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabControlQuadro)).BeginInit();
			this.tabControlQuadro.SuspendLayout();
			this.tabDisegno.SuspendLayout();
			this.tabProprieta.SuspendLayout();
			this.SuspendLayout();
			//
			// pnlMain
			//
			Titolo = "Quadro";
			this.pnlMain.Controls.Add(this.tabControlQuadro);
			this.pnlMain.Size = new System.Drawing.Size(1000, 655);
			//
			// tabControlQuadro
			//
			this.tabControlQuadro.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlQuadro.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
			this.tabControlQuadro.Location = new System.Drawing.Point(0, 0);
			this.tabControlQuadro.Name = "tabControlQuadro";
			this.tabControlQuadro.SelectedTabPage = this.tabDisegno;
			this.tabControlQuadro.Size = new System.Drawing.Size(1000, 655);
			this.tabControlQuadro.TabIndex = 0;
			this.tabControlQuadro.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabProprieta,
            this.tabDisegno});
			this.tabControlQuadro.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
			//
			// tabDisegno
			//
			this.tabDisegno.Controls.Add(this.ctrlDisegnoQuadro1);
			this.tabDisegno.Name = "tabDisegno";
			this.tabDisegno.Size = new System.Drawing.Size(998, 628);
			this.tabDisegno.Text = "Disegno";
			//
			// ctrlDisegnoQuadro1
			//
			this.ctrlDisegnoQuadro1.AutoScroll = true;
			this.ctrlDisegnoQuadro1.AutoScrollMinSize = new System.Drawing.Size(300, 300);
			this.ctrlDisegnoQuadro1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ctrlDisegnoQuadro1.Titolo = "Empty";
			this.ctrlDisegnoQuadro1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlDisegnoQuadro1.HeaderVisible = false;
			this.ctrlDisegnoQuadro1.Location = new System.Drawing.Point(0, 0);
			this.ctrlDisegnoQuadro1.Name = "ctrlDisegnoQuadro1";
			this.ctrlDisegnoQuadro1.ReadOnly = false;
			this.ctrlDisegnoQuadro1.Size = new System.Drawing.Size(998, 628);
			this.ctrlDisegnoQuadro1.TabIndex = 0;
			//
			// tabProprieta
			//
			this.tabProprieta.Controls.Add(this.ctrlDatiQuadri1);
			this.tabProprieta.Name = "tabProprieta";
			this.tabProprieta.Size = new System.Drawing.Size(998, 628);
			this.tabProprieta.Text = "Proprietà";
			//
			// ctrlDatiQuadri1
			//
			this.ctrlDatiQuadri1.AutoScroll = true;
			this.ctrlDatiQuadri1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ctrlDatiQuadri1.Titolo = "Empty";
			this.ctrlDatiQuadri1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlDatiQuadri1.HeaderVisible = false;
			this.ctrlDatiQuadri1.Location = new System.Drawing.Point(0, 0);
			this.ctrlDatiQuadri1.Name = "ctrlDatiQuadri1";
			this.ctrlDatiQuadri1.ReadOnly = false;
			this.ctrlDatiQuadri1.Size = new System.Drawing.Size(998, 628);
			this.ctrlDatiQuadri1.TabIndex = 0;
			//
			// CtrlQuadro
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			Titolo = "Quadro";
			this.Name = "CtrlQuadro";
			this.Size = new System.Drawing.Size(1000, 682);
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabControlQuadro)).EndInit();
			this.tabControlQuadro.ResumeLayout(false);
			this.tabDisegno.ResumeLayout(false);
			this.tabProprieta.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
