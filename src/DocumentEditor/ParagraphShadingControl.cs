using System;
using System.Drawing;
using System.Windows.Forms;

namespace DocumentEditor
{
    /// <summary>
    /// Represents a user control for selecting the background color of a paragraph.
    /// </summary>
    public sealed partial class ParagraphShadingControl : UserControl
    {
        /// <summary>
        /// Backing store for Color; it follows the editor only through ColorEdit_ColorChanged or
        /// SetColor.
        /// </summary>
        private Color _colore;

        /// <summary>
        /// Initializes a new instance of the ParagraphShadingControl class.
        /// </summary>
        public ParagraphShadingControl()
        {
            InitializeComponent();

            // Only the backing field is set here, so the editor keeps its own initial colour until
            // SetColor is called.
            this.Color = Color.White;
        }

        /// <summary>
        /// Gets or sets the selected color.
        /// </summary>
        public Color Color
        {
            get => this._colore;
            set => this._colore = value;
        }

        /// <summary>
        /// Sets the color of the control.
        /// </summary>
        /// <param name="colore">The color to set.</param>
        public void SetColor(Color colore)
        {
            this.Color = colore;
            // Pushing the colour into the editor raises ColorChanged, which writes the same value
            // back to Color.
            this.colorEdit.Color = this.Color;
        }

        /// <summary>
        /// Event handler for the ColorChanged event of the colorEdit control.
        /// Updates the Color property with the selected color.
        /// </summary>
        private void ColorEdit_ColorChanged(object sender, EventArgs e)
        {
            this.Color = this.colorEdit.Color;
        }
    }
}
