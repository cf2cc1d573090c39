/*
 * Wraps data objects in BaseTreeNode instances and places them under a parent node or at a tree's
 * top level. It also searches for the node that wraps a given object. Each creation path wraps the
 * value and hooks item events when the value is an ExpandableItem. It then passes the node to a
 * NodeHandlerBase through AttachNode before adding it. A null value creates nothing and returns
 * null.
 */
using System.Windows.Forms;

namespace App.Forms
{
    public static class TreeNodeExtensions
    {
        public static BaseTreeNode AddNode(this BaseTreeNode parentNode, NodeHandlerBase formStatus, object nodeValue)
        {
            return AddNode(parentNode, formStatus, nodeValue, string.Empty);
        }

        public static BaseTreeNode AddNode(this BaseTreeNode parentNode, NodeHandlerBase formStatus, object nodeValue, string nodeText)
        {
            BaseTreeNode node = null;
            if (nodeValue != null)
            {
                node = new BaseTreeNode(nodeValue);
                if (nodeValue is ExpandableItem)
                {
                    node.AttachItemEvents();
                }

                // The handler receives the node before the node joins any tree.
                formStatus.AttachNode(node);
                // Null or empty text leaves the node's Text as the constructor set it.
                if (string.IsNullOrEmpty(nodeText) == false)
                {
                    node.Text = nodeText;
                }

                int index = parentNode.Nodes.Add(node);
            }
            return node;
        }

        public static BaseTreeNode AddNode(this TreeView treeView, NodeHandlerBase formStatus, object nodeValue)
        {
            return AddNode(treeView, formStatus, nodeValue, string.Empty);
        }

        /// <summary>
        /// Same steps as the parent-node overload, but the node goes into the tree's top-level
        /// collection.
        /// </summary>
        public static BaseTreeNode AddNode(this TreeView treeView, NodeHandlerBase formStatus, object nodeValue, string nodeText)
        {
            BaseTreeNode node = null;
            if (nodeValue != null)
            { 
                node = new BaseTreeNode(nodeValue);
                if (nodeValue is ExpandableItem)
                {
                    node.AttachItemEvents();
                }

                formStatus.AttachNode(node);
                if (string.IsNullOrEmpty(nodeText) == false)
                {
                    node.Text = nodeText;
                }   

                int index = treeView.Nodes.Add(node);
            }
            return node;
        }

        public static BaseTreeNode InsertNode(this BaseTreeNode parentNode,  NodeHandlerBase formStatus, object nodeValue, int index)
        {
            BaseTreeNode node = null;
            if (nodeValue != null)
            {
                node = new BaseTreeNode(nodeValue);
                if (nodeValue is ExpandableItem)
                {
                    node.AttachItemEvents();
                }

                formStatus.AttachNode(node);
                // With three children, index 3 appends at the end. Index 4 skips insertion, yet
                // the node is still attached and returned while sitting outside any tree.
                if (index <= parentNode.Nodes.Count)
                {
                    parentNode.Nodes.Insert(index, node);
                }
            }
            return node;
        }

        /// <summary>
        /// Every creation method above goes through this single hook to HandleNode.
        /// </summary>
        public static void AttachNode(this NodeHandlerBase formStats, BaseTreeNode node)
        {
            formStats.HandleNode(node);
        }

        /// <summary>
        /// Checks only the direct members of the given collection and returns the first match, or
        /// null. Nodes that are not BaseTreeNode are skipped.
        /// </summary>
        public static BaseTreeNode FindByData(object nodeValue, TreeNodeCollection nodes)
        {
            foreach (TreeNode treeNode in nodes)
            {
                BaseTreeNode node = treeNode as BaseTreeNode;
                if (node != null && node.Data == nodeValue)
                {
                    return node;
                }
            }

            return null;
        }

        /// <summary>
        /// Searches pre-order, testing the node itself before its children depth-first. The first
        /// match ends the search, and null means no node in the subtree matched.
        /// </summary>
        public static BaseTreeNode FindByDataRecursive(object nodeValue, TreeNode node)
        {
            BaseTreeNode returnNode = null;
            if (node is BaseTreeNode baseNode)
            {
                if (baseNode.Data == nodeValue)
                {
                    returnNode = baseNode;
                }
            }

            if (returnNode == null)
            {
                foreach (TreeNode childNode in node.Nodes)
                {
                    // Recursion goes as deep as the subtree, and a match in an earlier child stops
                    // the scan of later siblings.
                    returnNode = FindByDataRecursive(nodeValue, childNode);
                    if (returnNode != null)
                    {
                        break;
                    }
                }
            }

            return returnNode;
        }
    }
}
