/*
 * Builds DevExpress image combo box editors for a property grid that work through their buttons
 * rather than a drop-down list. Both factory methods create an item holding one entry, cancel any
 * popup through rep_QueryPopUp, and hook rep_EditValueChanged so a new value is posted to the
 * owning PropertyGridControl at once. The caller's handler, when given, receives button clicks.
 * Each call returns a new item with its own subscriptions.
 */
using DevExpress.XtraEditors.Repository;
using System;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;
using VectorDraw.Render;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using DevExpress.XtraVerticalGrid;

namespace Praticus.UserControls.Proprieta
{
    public class RepositoryManager
    {
        public RepositoryManager()
        {
            
        }

        public RepositoryItemImageComboBox GetRepositoryComponente(ButtonPressedEventHandler buttonClickHandler)
        {
            var item = new RepositoryItemImageComboBox
            {
                AutoHeight = false,
                DropDownRows = 1,
                ShowDropDown = ShowDropDown.Never,
                CycleOnDblClick = false
            };
            // Clearing drops the default button, so the buttons are exactly the two glyphs added
            // next, in order: index 0 shows Find, index 1 shows Elimina.
            item.Buttons.Clear();
            item.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, new EditorButtonImageOptions() { Image = ResVarie.Find }, new KeyShortcut(Keys.None)),
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, new EditorButtonImageOptions() { Image = ResVarie.Elimina }, new KeyShortcut(Keys.None)),
            });
            // The single entry shows "Seleziona..." with value 0 and image index -1, meaning no
            // image.
            item.Items.AddRange(new[]
            {
                new ImageComboBoxItem("Seleziona...", 0, -1)
            });
            item.EditValueChanged += rep_EditValueChanged;
            item.QueryPopUp += rep_QueryPopUp;
            // With a null handler the buttons are shown but nothing reacts to their clicks.
            if (buttonClickHandler != null)
                item.ButtonClick += buttonClickHandler;

            return item;
        }

        public RepositoryItemImageComboBox GetRepositoryFunzionalita(ButtonPressedEventHandler buttonClickHandler, string testo)
        {
            var item = new RepositoryItemImageComboBox
            {
                AutoHeight = false,
                CycleOnDblClick = false,
                DropDownRows = 1,
                ShowDropDown = ShowDropDown.Never,
            };
            item.Buttons.Clear();
            item.Buttons.AddRange(new[]
            {
                new EditorButton(),
            });
            item.Items.Clear();
            // The caller's text becomes the one entry's display text, with value 0.
            item.Items.AddRange(new[]
            {
                new ImageComboBoxItem(testo, 0, -1)
            });
            item.EditValueChanged += rep_EditValueChanged;
            item.QueryPopUp += rep_QueryPopUp;
            if (buttonClickHandler != null)
                item.ButtonClick += buttonClickHandler;

            return item;
        }

        void rep_EditValueChanged(object sender, EventArgs e)
        {
            var ed = sender as BaseEdit;
            // PostEditor commits the value to the grid row immediately; editors hosted outside a
            // PropertyGridControl are left alone.
            var parent = ed.Parent as PropertyGridControl;
            if (parent != null)
                parent.PostEditor();
        }

        void rep_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Every popup request is cancelled, so the list never opens.
            e.Cancel = true;
        }
    }
}
