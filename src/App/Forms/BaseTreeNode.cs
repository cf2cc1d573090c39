/*
 * A tree node that carries an arbitrary data object, an optional control and flags for text
 * changes, editing and dragging. When its data is an ExpandableItem, AttachItemEvents subscribes
 * the node to the item's OnChangeLabel, so label changes are copied into the node's Text, but only
 * while ChangeText is true; DetachItemEvents removes that subscription.
 */
using System;
using System.Windows.Forms;

namespace App.Forms
{
    public sealed class BaseTreeNode : Praticus.UserControls.BaseNode
    {
        private object _Data;
        private bool _ChangeText;
        private bool _Editable;
        private Control _UserControl;
        /// <summary>
        /// Draggable starts true, while ChangeText and Editable start false.
        /// </summary>
        private bool _Draggable = true;

        #region costruttori
        public BaseTreeNode() { }
        public BaseTreeNode(object pData)
        {
            _Data = pData;
            _Draggable = true;
        }
        #endregion

        #region proprietà
        public override object Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
        public bool ChangeText
        {
            get { return _ChangeText; }
            set { _ChangeText = value; }
        }
        public bool Editable
        {
            get { return _Editable; }
            set { _Editable = value; }
        }
        public bool Draggable
        {
            get { return _Draggable; }
            set { _Draggable = value; }
        }
        public override Control UserControl
        {
            get { return _UserControl; }
            set { _UserControl = value; }
        }
        public BaseTreeNode ParentBaseTreeNode
        {
            // Null both for a root node and for a parent that is a plain TreeNode.
            get { return Parent as BaseTreeNode; }
        }
        #endregion proprietà

        #region metodi

        #region IMMAGINE
        /// <summary>
        /// Uses one image for both the normal and the selected state, so selecting the node does
        /// not change its icon.
        /// </summary>
        public void SetImageIndex(int pImmagine)
        {
            this.ImageIndex = pImmagine;
            this.SelectedImageIndex = pImmagine;
        }
        #endregion


        /// <summary>
        /// Call after Data is set. Each call adds one more subscription, so pair it with
        /// DetachItemEvents, which works on whatever Data holds at that moment.
        /// </summary>
        public void AttachItemEvents()
        {
            ExpandableItem _BaseEntity = _Data as ExpandableItem;
            if (_BaseEntity != null)
            {
                _BaseEntity.OnChangeLabel += new EventHandler<ItemChangedArgs>(BaseTreeNode_OnChangeLabel);
            }
        }
        public void DetachItemEvents()
        {
            ExpandableItem _BaseEntity = _Data as ExpandableItem;
            if (_BaseEntity != null)
            {
                _BaseEntity.OnChangeLabel -= new EventHandler<ItemChangedArgs>(BaseTreeNode_OnChangeLabel);
            }
        }
        /// <summary>
        /// Reads _Data when the event fires rather than the sender, so the text comes from the
        /// node's current data object.
        /// </summary>
        void BaseTreeNode_OnChangeLabel(object sender, EventArgs e)
        {
            if (_ChangeText)
            {
                ExpandableItem _BaseEntity = _Data as ExpandableItem;
                if (_BaseEntity != null)
                {
                    Text = _BaseEntity.NameLabel;
                }
            }
        }
        #endregion
    }//end
}
