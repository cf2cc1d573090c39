/*
 * Holds shared title and panel-line style controllers in static fields, which can be set in two
 * ways. The instance properties can be set in a designer; they replace the shared controller and
 * raise the static UpdateEvent. The static Global properties replace it without raising anything.
 * TitledPanel reads the Global properties and reapplies them from its UpdateEvent handler when it
 * uses the default style. So a change reaches existing panels only when made through an instance
 * setter.
 */
using DevExpress.XtraEditors;
using A;
using System;
using System.ComponentModel;

namespace App.Panels
{
    public sealed class StyleSettings : Component
    {
        private IContainer components;

        #region Constructor

        public StyleSettings()
            : base()
        {
            InitializeComponent();
        }

        public StyleSettings(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        #endregion

        #region Events

        public delegate void StyleChangedHandler(EventArgs e);
        /// <summary>
        /// Because the event is static, every subscriber stays referenced until it unsubscribes,
        /// which is why TitledPanel removes its handler in Dispose.
        /// </summary>
        internal static event StyleChangedHandler UpdateEvent;

        private static void OnUpdateEvent(EventArgs e)
        {
            if (UpdateEvent != null)
            {
                UpdateEvent(e);
            }
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        [Description("Title style controller."), Category("Style")]
        public DevExpress.XtraEditors.StyleController TitleStyleController
        {
            // Reads the static field, so every StyleSettings instance returns the same controller
            // as GlobalTitleStyleController.
            get { return _TitleStyleController; }
            set
            {
                _TitleStyleController = value;
                // Raised after the assignment so handlers already see the new controller through
                // GlobalTitleStyleController.
                OnUpdateEvent(new EventArgs());
            }
        }

        [Description("Panel line style controller."), Category("Style")]
        public DevExpress.XtraEditors.StyleController PanelLineStyleController
        {
            get { return _PanelLineStyleController; }
            set
            {
                _PanelLineStyleController = value;
                OnUpdateEvent(new EventArgs());
            }
        }

        private static StyleController _PanelLineStyleController = new A.PanelLineStyleController();
        [Description("Panel line style controller."), Category("Style")]
        public static DevExpress.XtraEditors.StyleController GlobalPanelLineStyleController
        {
            get { return _PanelLineStyleController; }
            set
            {
                // Unlike the instance setter, this raises no UpdateEvent, so existing panels keep
                // their current appearance until something else triggers an update.
                _PanelLineStyleController = value;
            }
        }

        private static StyleController _TitleStyleController = new PanelTitleStyleController();
        [Description("Title style controller."), Category("Style")]
        public static DevExpress.XtraEditors.StyleController GlobalTitleStyleController
        {
            get { return _TitleStyleController; }
            set
            {
                _TitleStyleController = value;
            }
        }

        #endregion
    }
}
