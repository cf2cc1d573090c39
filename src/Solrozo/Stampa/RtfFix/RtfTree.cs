using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace Solrozo.Stampa.RtfFix
{
	/// <summary>
	/// Kinds of node: the root of a tree, a {group}, a \keyword with an optional number, a control
	/// symbol (\*, \', \\, \{ ...) and plain text.
	/// </summary>
	public enum RtfNodeType
	{
		Root,
		Group,
		Keyword,
		Control,
		Text
	}

	/// <summary>
	/// One node of a parsed RTF document. AppendChild does not take the node away from an earlier
	/// parent, so a node may be shared between two trees.
	/// </summary>
	public class RtfTreeNode
	{
		public RtfTreeNode(RtfNodeType nodeType) : this(nodeType, string.Empty, false, 0)
		{
		}

		public RtfTreeNode(RtfNodeType nodeType, string key, bool hasParameter, int parameter)
		{
			NodeType = nodeType;
			NodeKey = key;
			HasParameter = hasParameter;
			Parameter = parameter;
		}

		public RtfNodeType NodeType { get; }
		public string NodeKey { get; set; }
		public bool HasParameter { get; set; }
		public int Parameter { get; set; }
		public RtfTreeNode ParentNode { get; set; }
		public RtfTreeNode RootNode { get; set; }
		public RtfTree Tree { get; set; }
		public List<RtfTreeNode> ChildNodes { get; } = new List<RtfTreeNode>();

		public RtfTreeNode FirstChild => ChildNodes.Count > 0 ? ChildNodes[0] : null;
		public RtfTreeNode LastChild => ChildNodes.Count > 0 ? ChildNodes[ChildNodes.Count - 1] : null;

		public void AppendChild(RtfTreeNode node)
		{
			InsertChild(ChildNodes.Count, node);
		}

		public void InsertChild(int index, RtfTreeNode node)
		{
			node.ParentNode = this;
			node.RootNode = RootNode ?? this;
			node.Tree = Tree;
			ChildNodes.Insert(index, node);
		}

		public void RemoveChild(int index)
		{
			ChildNodes.RemoveAt(index);
		}

		public void RemoveChild(RtfTreeNode node)
		{
			ChildNodes.Remove(node);
		}

		/// <summary>The first direct child that is the given keyword, or null.</summary>
		public RtfTreeNode SelectSingleChildNode(string keyword)
		{
			return ChildNodes.Find(n => n.NodeType == RtfNodeType.Keyword && n.NodeKey == keyword);
		}

		/// <summary>
		/// The first group below this node (depth first) that opens with the keyword, also after
		/// \*; null when there is none.
		/// </summary>
		public RtfTreeNode SelectSingleGroup(string keyword)
		{
			foreach (RtfTreeNode child in ChildNodes)
			{
				if (child.NodeType != RtfNodeType.Group)
					continue;
				if (child.GroupKey == keyword)
					return child;
				RtfTreeNode found = child.SelectSingleGroup(keyword);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>The keyword that opens this group (after \* if present), or null.</summary>
		internal string GroupKey
		{
			get
			{
				int i = ChildNodes.Count > 0 && ChildNodes[0].NodeType == RtfNodeType.Control && ChildNodes[0].NodeKey == "*" ? 1 : 0;
				return i < ChildNodes.Count && ChildNodes[i].NodeType == RtfNodeType.Keyword ? ChildNodes[i].NodeKey : null;
			}
		}

		public RtfTreeNode CloneNode()
		{
			RtfTreeNode clone = new RtfTreeNode(NodeType, NodeKey, HasParameter, Parameter) { RootNode = RootNode, Tree = Tree };
			foreach (RtfTreeNode child in ChildNodes)
				clone.AppendChild(child.CloneNode());
			return clone;
		}

		/// <summary>The node written back as RTF text.</summary>
		public string Rtf
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				Write(sb, null);
				return sb.ToString();
			}
		}

		private void Write(StringBuilder sb, RtfTreeNode next)
		{
			switch (NodeType)
			{
				case RtfNodeType.Root:
				case RtfNodeType.Group:
					if (NodeType == RtfNodeType.Group)
						sb.Append('{');
					for (int i = 0; i < ChildNodes.Count; i++)
						ChildNodes[i].Write(sb, i + 1 < ChildNodes.Count ? ChildNodes[i + 1] : null);
					if (NodeType == RtfNodeType.Group)
						sb.Append('}');
					break;
				case RtfNodeType.Keyword:
					sb.Append('\\').Append(NodeKey);
					if (HasParameter)
						sb.Append(Parameter.ToString(CultureInfo.InvariantCulture));
					// A text that would run on into the keyword needs the space that ends it.
					if (next != null && next.NodeType == RtfNodeType.Text && next.NodeKey.Length > 0
						&& (char.IsLetterOrDigit(next.NodeKey[0]) || next.NodeKey[0] == ' ' || next.NodeKey[0] == '-'))
						sb.Append(' ');
					break;
				case RtfNodeType.Control:
					sb.Append('\\').Append(NodeKey);
					if (NodeKey == "'")
						sb.Append(Parameter.ToString("x2", CultureInfo.InvariantCulture));
					break;
				default:
					sb.Append(NodeKey);
					break;
			}
		}
	}

	/// <summary>
	/// A parsed RTF document: RootNode holds the main group {\rtf1 ...}, which is MainGroup.
	/// </summary>
	public class RtfTree
	{
		public RtfTree()
		{
			RootNode = new RtfTreeNode(RtfNodeType.Root) { Tree = this };
		}

		public RtfTreeNode RootNode { get; private set; }

		public RtfTreeNode MainGroup => RootNode.FirstChild;

		public string Rtf => RootNode.Rtf;

		/// <summary>
		/// Parses the text; returns 0, or -1 when the braces do not balance (the tree then holds
		/// what was read up to the fault). Line breaks are dropped, as RTF readers do.
		/// </summary>
		public int LoadRtfText(string text)
		{
			RootNode = new RtfTreeNode(RtfNodeType.Root) { Tree = this };
			RtfTreeNode current = RootNode;
			int i = 0;
			while (i < text.Length)
			{
				char c = text[i];
				if (c == '{')
				{
					RtfTreeNode group = new RtfTreeNode(RtfNodeType.Group);
					current.AppendChild(group);
					current = group;
					i++;
				}
				else if (c == '}')
				{
					if (current.ParentNode == null)
						return -1;
					current = current.ParentNode;
					i++;
				}
				else if (c == '\\' && i + 1 < text.Length)
				{
					i = ReadControl(text, i + 1, current);
				}
				else if (c == '\r' || c == '\n')
				{
					i++;
				}
				else
				{
					int start = i;
					while (i < text.Length && text[i] != '{' && text[i] != '}' && text[i] != '\\' && text[i] != '\r' && text[i] != '\n')
						i++;
					RtfTreeNode last = current.LastChild;
					if (last != null && last.NodeType == RtfNodeType.Text)
						last.NodeKey += text.Substring(start, i - start);
					else
						current.AppendChild(new RtfTreeNode(RtfNodeType.Text, text.Substring(start, i - start), false, 0));
				}
			}
			return current == RootNode ? 0 : -1;
		}

		private static int ReadControl(string text, int i, RtfTreeNode current)
		{
			if (!char.IsLetter(text[i]))
			{
				if (text[i] == '\'' && i + 2 < text.Length)
				{
					current.AppendChild(new RtfTreeNode(RtfNodeType.Control, "'", true, int.Parse(text.Substring(i + 1, 2), NumberStyles.HexNumber)));
					return i + 3;
				}
				current.AppendChild(new RtfTreeNode(RtfNodeType.Control, text[i].ToString(), false, 0));
				return i + 1;
			}
			int start = i;
			while (i < text.Length && char.IsLetter(text[i]))
				i++;
			string key = text.Substring(start, i - start);
			int numberStart = i;
			if (i < text.Length && text[i] == '-')
				i++;
			while (i < text.Length && char.IsDigit(text[i]))
				i++;
			bool hasParameter = i > numberStart && text[i - 1] != '-';
			if (!hasParameter)
				i = numberStart;
			int parameter = hasParameter ? int.Parse(text.Substring(numberStart, i - numberStart), CultureInfo.InvariantCulture) : 0;
			if (i < text.Length && text[i] == ' ')
				i++;
			current.AppendChild(new RtfTreeNode(RtfNodeType.Keyword, key, hasParameter, parameter));
			return i;
		}

		/// <summary>
		/// The colours of the colortbl group, read anew on each call; entry 0 is the first one
		/// written (usually the automatic colour, read as black).
		/// </summary>
		public RtfColorTable GetColorTable()
		{
			RtfColorTable table = new RtfColorTable();
			RtfTreeNode group = MainGroup?.SelectSingleGroup("colortbl");
			if (group == null)
				return table;
			int r = 0, g = 0, b = 0;
			foreach (RtfTreeNode node in group.ChildNodes)
			{
				if (node.NodeType == RtfNodeType.Keyword)
				{
					if (node.NodeKey == "red") r = node.Parameter;
					else if (node.NodeKey == "green") g = node.Parameter;
					else if (node.NodeKey == "blue") b = node.Parameter;
				}
				else if (node.NodeType == RtfNodeType.Text)
				{
					foreach (char c in node.NodeKey)
					{
						if (c != ';')
							continue;
						table.AddColor(Color.FromArgb(r, g, b));
						r = g = b = 0;
					}
				}
			}
			return table;
		}
	}
}
