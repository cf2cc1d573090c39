/*
 * Creates, inserts, finds and removes WinForms tree nodes that wrap arbitrary data objects in
 * BaseTreeNode. Every creation path builds the node, passes it to the virtual SetNode hook, and
 * only then attaches it, so a subclass can prepare the node before it joins a tree. The two
 * searches walk a node collection depth-first, checking each node before its children, and stop at
 * the first match.
 */
using App.Forms;
using Praticus.Common.ArchivioModelli;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Praticus.Biz
{
    /// <summary>
    /// Holds no state of its own; subclasses customize the nodes it creates only through SetNode.
    /// </summary>
    public class TreeViewManagerBase
    {
        public TreeViewManagerBase()
        {
        }

        /// <summary>
        /// A non-empty text overrides whatever SetNode assigned, while string.Empty keeps the text
        /// SetNode set.
        /// </summary>
        public BaseTreeNode AddNode(TreeNode parentNode, object data, string text)
        {
            BaseTreeNode node = new BaseTreeNode(data);
            SetNode(node);
            if (text != string.Empty)
                node.Text = text;
            parentNode.Nodes.Add(node);
            return node;
        }

        public BaseTreeNode AddNode(TreeView treeview, object data)
        {
            BaseTreeNode node = new BaseTreeNode(data);
            SetNode(node);
            treeview.Nodes.Add(node);
            return node;
        }

        public BaseTreeNode AddNode(TreeNode parentNode, object data)
        {
            return AddNode(parentNode, data, string.Empty);
        }

        /// <summary>
        /// Returns null without touching the tree when data is null. A position equal to
        /// Nodes.Count appends at the end. A larger position still yields a prepared node, but that
        /// node is returned without being attached.
        /// </summary>
        public BaseTreeNode InsertNode(BaseTreeNode parentNode, object data, int position)
        {
            BaseTreeNode node = null;
            if (data != null)
            {
                node = new BaseTreeNode(data);
                SetNode(node);
                if (position <= parentNode.Nodes.Count)
                    parentNode.Nodes.Insert(position, node);
            }
            return node;
        }

        /// <summary>
        /// Same rules as the parent-node overload, applied to the tree's root collection.
        /// </summary>
        public BaseTreeNode InsertNode(TreeView treeview, object data, int position)
        {
            BaseTreeNode node = null;
            if (data != null)
            {
                node = new BaseTreeNode(data);
                SetNode(node);
                if (position <= treeview.Nodes.Count)
                    treeview.Nodes.Insert(position, node);
            }
            return node;
        }

        /// <summary>
        /// Matches by reference, because data is compared with == as object, so an equal but
        /// distinct instance is not found. For a tree A(A1, A2), B the visit order is A, A1, A2, B,
        /// and null is returned when nothing matches.
        /// </summary>
        public BaseTreeNode FindNode(object data, TreeNodeCollection nodes)
        {
            BaseTreeNode returnNode = null;

            foreach (TreeNode node in nodes)
            {
                if ((node is BaseTreeNode baseTreeNode) && (baseTreeNode.Data == data))
                {
                    returnNode = baseTreeNode;
                    break;
                }

                // The child search result overwrites returnNode on every pass. Breaking only when
                // it is non-null keeps a miss in one subtree from ending the loop early.
                returnNode = FindNode(data, node.Nodes);
                if (returnNode != null)
                    break;
            }

            return returnNode;
        }

        /// <summary>
        /// Finds the first node whose SottoCategoriaModello equals the selected one on all four
        /// fields. Matching is field by field, not by instance reference, and the visit order is
        /// the same as in FindNode.
        /// </summary>
        public BaseTreeNode FindNodeSuperCategoria(SottoCategoriaModello sottoCategoriaModelloSelezionato, TreeNodeCollection nodes)
        {
            BaseTreeNode returnNode = null;

            foreach (TreeNode node in nodes)
            {
                // A plain TreeNode leaves ttt null; it is not matched but is still descended into.
                BaseTreeNode ttt = (node as BaseTreeNode);

                SottoCategoriaModello sottoCategoriaModello = ttt?.Data as SottoCategoriaModello;

                if ((node is BaseTreeNode baseTreeNode) && sottoCategoriaModello != null
                        && sottoCategoriaModello.SuperCategoriaModelloStampa == sottoCategoriaModelloSelezionato.SuperCategoriaModelloStampa
                        && sottoCategoriaModello.CategoriaModelloStampa == sottoCategoriaModelloSelezionato.CategoriaModelloStampa
                        && sottoCategoriaModello.SottoCategoriaModelloStampa == sottoCategoriaModelloSelezionato.SottoCategoriaModelloStampa
                        && sottoCategoriaModello.TipoCertificazioneImpianto == sottoCategoriaModelloSelezionato.TipoCertificazioneImpianto)
                {
                    returnNode = baseTreeNode;
                    break;
                }

                returnNode = FindNodeSuperCategoria(sottoCategoriaModelloSelezionato, node.Nodes);
                if (returnNode != null)
                    break;
            }

            return returnNode;
        }

        /// <summary>
        /// The node must have a parent reachable through ParentBaseTreeNode, and that parent must
        /// be a BaseTreeNode for the cast and removal to work.
        /// </summary>
        public void RemoveNode(BaseTreeNode node)
        {
            BaseTreeNode parent = (BaseTreeNode)node.ParentBaseTreeNode;
            parent.Nodes.Remove(node);
        }

        /// <summary>
        /// Empty hook called on each new node before it is attached and before AddNode applies its
        /// text. Subclasses override it to set up the node.
        /// </summary>
        protected virtual void SetNode(BaseTreeNode node)
        {
        }
    }
}
