/*
 * Takes an RTF string, removes its header and footer groups, brings colors, fonts and styles in
 * line with the template held by the RtfMerger base, and returns the body as a new group.
 * ExtractFixedRTFNode runs these steps in a fixed order: groups are removed before the adjust and
 * clean steps, and only then is the body copied.
 */
using System;

namespace Solrozo.Stampa.RtfFix
{
	public class RtfAdjust : RtfMerger
	{
		public RtfAdjust(string templatePath) : base(templatePath)
		{
			removeLastPar = true;
		}

		public RtfAdjust(RtfTree rtfTree) : base(rtfTree)
		{
			removeLastPar = true;
		}

		/// <summary>
		/// rimuove dal RTF i gruppi di intestazione (header, headerl, headerr, headerf)
		/// </summary>
		private void removeExtraGroups(RtfTree rtfTree)
		{
			const string groupHeader = "header";
			RtfTreeNode currentNode = null;
			// The search starts again from the main group after every removal, so every group this
			// search finds is removed, not only the first one.
			while ((currentNode = rtfTree.MainGroup.SelectSingleGroup(groupHeader)) != null)
			{
				currentNode.ParentNode.RemoveChild(currentNode);
			}
			const string groupHeaderl = "headerl";
			while ((currentNode = rtfTree.MainGroup.SelectSingleGroup(groupHeaderl)) != null)
			{
				currentNode.ParentNode.RemoveChild(currentNode);
			}
			const string groupHeaderr = "headerr";
			while ((currentNode = rtfTree.MainGroup.SelectSingleGroup(groupHeaderr)) != null)
			{
				currentNode.ParentNode.RemoveChild(currentNode);
			}
			const string groupHeaderf = "headerf";
			while ((currentNode = rtfTree.MainGroup.SelectSingleGroup(groupHeaderf)) != null)
			{
				currentNode.ParentNode.RemoveChild(currentNode);
			}
		}

		/// <summary>
		/// Removes footer, footerl, footerr and footerf groups with the same search-and-remove loop
		/// used for headers.
		/// </summary>
		private void removeFooters(RtfTree rtfTree)
		{
			const string groupFooter = "footer";
			RtfTreeNode currentNode = null;
			while ((currentNode = rtfTree.MainGroup.SelectSingleGroup(groupFooter)) != null)
			{
				currentNode.ParentNode.RemoveChild(currentNode);
			}
			const string groupFooterl = "footerl";
			while ((currentNode = rtfTree.MainGroup.SelectSingleGroup(groupFooterl)) != null)
			{
				currentNode.ParentNode.RemoveChild(currentNode);
			}
			const string groupFooterr = "footerr";
			while ((currentNode = rtfTree.MainGroup.SelectSingleGroup(groupFooterr)) != null)
			{
				currentNode.ParentNode.RemoveChild(currentNode);
			}
			const string groupFooterf = "footerf";
			while ((currentNode = rtfTree.MainGroup.SelectSingleGroup(groupFooterf)) != null)
			{
				currentNode.ParentNode.RemoveChild(currentNode);
			}
		}


		/// <summary>
		/// Restituisce il nodo RTF parsato partendo dalla stringa rtfToFix, senza Header e Footer
		/// </summary>
		public RtfTreeNode ExtractFixedRTFNode(string rtfToFix)
		{
			RtfTree rtfTree = new RtfTree();
			rtfTree.LoadRtfText(rtfToFix);

			removeExtraGroups(rtfTree);
			removeFooters(rtfTree);

			mainAdjustColor(rtfTree);
			mainAdjustFont(rtfTree);
			mainAdjustStyle(rtfTree);

			cleanToInsertDoc(rtfTree);

			// Only the direct children of the first root child are searched, so a par or pard
			// nested in a subgroup is not considered here.
			RtfTreeNode firstPar = rtfTree.RootNode.FirstChild.SelectSingleChildNode("par");
			RtfTreeNode lastPar = rtfTree.RootNode.FirstChild.SelectSingleChildNode("pard");
			int parIndex = rtfTree.RootNode.FirstChild.ChildNodes.IndexOf(firstPar);
			int pardIndex = rtfTree.RootNode.FirstChild.ChildNodes.IndexOf(lastPar);
			// Picks the earlier of the first par and the first pard. If one is missing (-1), the
			// other is used; if both are missing, the result is -1 and copying starts at index 0.
			// For example, par at 12 and pard at 8 give 8, so copying starts at 9.
			int indexLastPardIndex = parIndex < 0 ? pardIndex : (pardIndex < 0 ? parIndex : Math.Min(parIndex, pardIndex));
			// The new group starts with fresh par and pard keywords in place of the one found at
			// the split point. By the RTF rule for pard, the inserted content therefore begins a
			// new paragraph with default paragraph formatting.
			RtfTreeNode groupNode = new RtfTreeNode(RtfNodeType.Group);
			groupNode.RootNode = rtfTree.RootNode;
			groupNode.Tree = rtfTree.RootNode.Tree;
			groupNode.AppendChild(new RtfTreeNode(RtfNodeType.Keyword, "par", false, 0));
			groupNode.AppendChild(new RtfTreeNode(RtfNodeType.Keyword, "pard", false, 0));

			var tempIndex = indexLastPardIndex + 1;
			while (tempIndex < rtfTree.RootNode.FirstChild.ChildNodes.Count)
			{
				// Each node is copied with CloneNode, so the returned group holds copies of the
				// parsed tree's nodes.
				RtfTreeNode currentNode = rtfTree.RootNode.FirstChild.ChildNodes[tempIndex].CloneNode();
				groupNode.AppendChild(currentNode);
				tempIndex++;
			}
			return groupNode;
		}

		/// <summary>
		/// Restituisce una stringa RTF valida partendo dalla stringa rtfToFix, senza Header e Footer
		/// </summary>
		public string ExtractFixedRTF(string rtfToFix)
		{
			return ExtractFixedRTFNode(rtfToFix).Rtf;
		}
	}
}
