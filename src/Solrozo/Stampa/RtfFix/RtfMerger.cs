/*
 * Rewrites a fragment RtfTree in place so its numbered references match mainTree, and appends any
 * missing colours and fonts to mainTree. Each adjust method builds an old-to-new number map and
 * hands it to Renumber. Renumber walks the fragment recursively but skips document-level groups,
 * so the fragment's own tables keep their old numbers. Font and style maps are read from the
 * fragment's fonttbl and stylesheet. cleanToInsertDoc removes those groups from the main group, so
 * the adjust methods need to run before it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Solrozo.Stampa.RtfFix
{
	/// <summary>
	/// Prepares a second RTF document to be put inside a main one: its colours, fonts and
	/// paragraph styles are renumbered to the main document's tables (missing colours and fonts
	/// are added there), and its own tables and document-level groups are dropped.
	/// </summary>
	public class RtfMerger
	{
		/// <summary>
		/// Keywords whose parameter is a colour-table index. All of them are rewritten with the
		/// same colour map.
		/// </summary>
		private static readonly string[] colorKeys = { "cf", "cb", "highlight", "chcbpat", "chcfpat", "cbpat", "cfpat", "clcbpat", "clcfpat", "trcbpat", "trcfpat", "brdrcf", "ulc" };
		/// <summary>
		/// Renumber never enters these groups, and cleanToInsertDoc removes them from the
		/// fragment's main group.
		/// </summary>
		private static readonly string[] documentGroups = { "fonttbl", "colortbl", "stylesheet", "info", "listtable", "listoverridetable", "rsidtbl", "latentstyles", "themedata", "colorschememapping", "datastore", "xmlnstbl", "generator", "pgdsctbl", "mmathPr" };

		/// <summary>The main document that the fragments are merged into.</summary>
		protected RtfTree mainTree;

		/// <summary>When true, cleanToInsertDoc drops the last \par of the fragment.</summary>
		protected bool removeLastPar;

		public RtfMerger(string templatePath)
		{
			mainTree = new RtfTree();
			mainTree.LoadRtfText(File.ReadAllText(templatePath));
		}

		public RtfMerger(RtfTree rtfTree)
		{
			mainTree = rtfTree;
		}

		protected void mainAdjustColor(RtfTree rtfTree)
		{
			// With no main colour table nothing is renumbered, and the fragment keeps its own
			// colour numbers.
			RtfTreeNode mainTable = mainTree.MainGroup?.SelectSingleGroup("colortbl");
			if (mainTable == null)
				return;
			RtfColorTable colors = rtfTree.GetColorTable();
			RtfColorTable mainColors = mainTree.GetColorTable();
			int mainCount = mainColors.Count;
			int[] map = new int[colors.Count];
			// Index 0 keeps map[0] = 0 from the array default. Colours match on R, G and B, and
			// the first equal main colour wins. For example, fragment [auto, red, blue] against
			// main [auto, blue] appends red as main 2 and maps blue to 1, giving map = [0, 2, 1].
			for (int i = 1; i < colors.Count; i++)
			{
				System.Drawing.Color color = colors[i];
				map[i] = -1;
				for (int j = 1; j < mainColors.Count && map[i] < 0; j++)
				{
					if (mainColors[j].R == color.R && mainColors[j].G == color.G && mainColors[j].B == color.B)
						map[i] = j;
				}
				if (map[i] < 0)
				{
					// Writes the new entry into the main colortbl group in the same order that
					// AddColor records it in mainColors.
					mainTable.AppendChild(new RtfTreeNode(RtfNodeType.Keyword, "red", true, color.R));
					mainTable.AppendChild(new RtfTreeNode(RtfNodeType.Keyword, "green", true, color.G));
					mainTable.AppendChild(new RtfTreeNode(RtfNodeType.Keyword, "blue", true, color.B));
					mainTable.AppendChild(new RtfTreeNode(RtfNodeType.Text, ";", false, 0));
					mainColors.AddColor(color);
					map[i] = mainCount++;
				}
			}
			Renumber(rtfTree.MainGroup, colorKeys, map);
		}

		protected void mainAdjustFont(RtfTree rtfTree)
		{
			RtfTreeNode mainTable = mainTree.MainGroup?.SelectSingleGroup("fonttbl");
			RtfTreeNode table = rtfTree.MainGroup?.SelectSingleGroup("fonttbl");
			if (mainTable == null || table == null)
				return;
			Dictionary<string, int> mainFonts = Entries(mainTable, "f");
			// New numbers follow the highest existing one, so main f0 and f5 give next = 6.
			int next = mainFonts.Count == 0 ? 0 : mainFonts.Values.Max() + 1;
			Dictionary<int, int> map = new Dictionary<int, int>();
			// Fonts match by name, and the first keyword of an entry is taken as its \fN number.
			foreach (RtfTreeNode font in table.ChildNodes.Where(n => n.NodeType == RtfNodeType.Group && n.GroupKey == "f"))
			{
				string name = EntryName(font);
				int number = font.ChildNodes.First(n => n.NodeType == RtfNodeType.Keyword).Parameter;
				if (!mainFonts.TryGetValue(name, out int mainNumber))
				{
					// The copy is also added to mainFonts, so a later fragment entry with the same
					// name reuses it.
					RtfTreeNode copy = font.CloneNode();
					copy.ChildNodes.First(n => n.NodeType == RtfNodeType.Keyword).Parameter = mainNumber = next++;
					mainTable.AppendChild(copy);
					mainFonts[name] = mainNumber;
				}
				map[number] = mainNumber;
			}
			// \af is renumbered with the same map as \f.
			Renumber(rtfTree.MainGroup, new[] { "f", "af" }, map);
		}

		/// <summary>Paragraph styles go to the main style of the same name, or to style 0.</summary>
		protected void mainAdjustStyle(RtfTree rtfTree)
		{
			RtfTreeNode mainTable = mainTree.MainGroup?.SelectSingleGroup("stylesheet");
			RtfTreeNode table = rtfTree.MainGroup?.SelectSingleGroup("stylesheet");
			if (table == null)
				return;
			// Without a main stylesheet, every fragment style maps to 0.
			Dictionary<string, int> mainStyles = mainTable == null ? new Dictionary<string, int>() : Entries(mainTable, "s");
			Dictionary<int, int> map = new Dictionary<int, int>();
			foreach (KeyValuePair<string, int> style in Entries(table, "s"))
				map[style.Value] = mainStyles.TryGetValue(style.Key, out int mainNumber) ? mainNumber : 0;
			// Passing 0 as missing also sends \s numbers that have no fragment stylesheet entry to
			// style 0.
			Renumber(rtfTree.MainGroup, new[] { "s" }, map, 0);
		}

		/// <summary>Drops the document-level groups (tables, info, ignorable \* groups) of the main group.</summary>
		protected void cleanToInsertDoc(RtfTree rtfTree)
		{
			RtfTreeNode main = rtfTree.MainGroup;
			// Only direct children of the main group are removed; such groups nested deeper stay.
			main.ChildNodes.RemoveAll(n => n.NodeType == RtfNodeType.Group
				&& (documentGroups.Contains(n.GroupKey) || (n.FirstChild?.NodeType == RtfNodeType.Control && n.FirstChild.NodeKey == "*")));
			if (removeLastPar)
			{
				// Only a \par that is a direct child of the main group is found here.
				int last = main.ChildNodes.FindLastIndex(n => n.NodeType == RtfNodeType.Keyword && n.NodeKey == "par");
				if (last >= 0)
					main.RemoveChild(last);
			}
		}

		private static Dictionary<string, int> Entries(RtfTreeNode table, string key)
		{
			Dictionary<string, int> entries = new Dictionary<string, int>();
			foreach (RtfTreeNode entry in table.ChildNodes.Where(n => n.NodeType == RtfNodeType.Group && n.GroupKey == key))
				entries[EntryName(entry)] = entry.ChildNodes.First(n => n.NodeType == RtfNodeType.Keyword).Parameter;
			return entries;
		}

		private static string EntryName(RtfTreeNode entry)
		{
			// For example, the text "Times New Roman;" gives "Times New Roman".
			return string.Concat(entry.ChildNodes.Where(n => n.NodeType == RtfNodeType.Text).Select(n => n.NodeKey)).Trim().TrimEnd(';').Trim();
		}

		private static void Renumber(RtfTreeNode node, string[] keys, int[] map)
		{
			Dictionary<int, int> byNumber = new Dictionary<int, int>();
			// Every array index gets an entry, so only colour numbers beyond the fragment's table
			// stay unchanged.
			for (int i = 0; i < map.Length; i++)
				byNumber[i] = map[i];
			Renumber(node, keys, byNumber);
		}

		/// <summary>Rewrites the numbers of the keywords outside the document tables; unmapped ones get missing, if given.</summary>
		private static void Renumber(RtfTreeNode node, string[] keys, Dictionary<int, int> map, int? missing = null)
		{
			foreach (RtfTreeNode child in node.ChildNodes)
			{
				if (child.NodeType == RtfNodeType.Group && documentGroups.Contains(child.GroupKey))
					continue;
				// Keywords without a numeric parameter are left alone.
				if (child.NodeType == RtfNodeType.Keyword && child.HasParameter && keys.Contains(child.NodeKey))
				{
					if (map.TryGetValue(child.Parameter, out int number))
						child.Parameter = number;
					else if (missing.HasValue)
						child.Parameter = missing.Value;
				}
				Renumber(child, keys, map, missing);
			}
		}
	}
}
