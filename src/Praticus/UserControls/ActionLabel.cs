/*
 * A DevExpress label preset to show a centered "[?]" marker with a help tooltip. It also holds an
 * optional Input and an optional GruppoInput, which are set and read only through its properties
 * and are never used by the label itself.
 */
using Praticus.Common;

namespace Praticus.UserControls
{
    /// <summary>
    /// Label customizzata per visualizzazione tool tips.
    /// </summary>
    public class ActionLabel : DevExpress.XtraEditors.LabelControl
    {
        #region Member variabiles

        /// <summary>
        /// Input associato alla label.
        /// </summary>
        private Input inputAssociato = null;
        /// <summary>
        /// Gruppo parametrizzato associato alla label.
        /// </summary>
        private GruppoInput gruppoAssociato = null;
        #endregion

        /// <summary>
        /// Costruttore.
        /// </summary>
        public ActionLabel() : base()
        {
            // Enlarges the font by two points over the inherited appearance font, so the marker
            // stands out from nearby text.
            this.Appearance.FontSizeDelta = 2;
            this.Text = "[?]";
            // Horizontal autosize makes the width follow the "[?]" text while the height stays as
            // laid out.
            this.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(31, 95, 200);
            this.ToolTip = "Consulta l'help...";
            // Follows the application-wide default look and feel, with the Windows XP theme turned
            // off.
            this.LookAndFeel.UseDefaultLookAndFeel = true;
            this.LookAndFeel.UseWindowsXPTheme = false;
            // With no anchors the label keeps its relative position inside its parent when the
            // parent is resized.
            Anchor = System.Windows.Forms.AnchorStyles.None;
            // Keyboard focus skips the label because it holds no input.
            this.TabStop = false;
            this.Visible = true;        
        }

        /// <summary>
        /// Input associato alla label.
        /// </summary>
        public Input InputAssociato
        {
            get
            {
                return inputAssociato;
            }
            set
            {
                // No check is made, so null simply clears the association.
                inputAssociato = value;
            }
        }

        /// <summary>
        /// Gruppo parametrizzato associato alla label.
        /// </summary>
        public GruppoInput GruppoAssociato
        {
            get
            {
                return gruppoAssociato;
            }
            set
            {
                // As with InputAssociato, null clears the group association.
                gruppoAssociato = value;
            }
        }
    }
}
