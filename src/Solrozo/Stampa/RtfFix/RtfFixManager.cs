/*
 * Manages a template RTF tree that other RTF fragments are merged into. Initialize (called
 * directly or by the two merge methods) must load the template first, because the extract, color
 * and finalize methods all read it. GetColorID can add colors to the template's color table, and
 * Finalize later copies that table, the font table and the stylesheet into a finished document.
 * UnisciRTF appends a second document's body at the end of the template, while UnisciTestata
 * inserts it before the template's first paragraph mark.
 */
using System;
using System.Text;
using System.Drawing;

namespace Solrozo.Stampa.RtfFix
{
	public class RtfFixManager
	{
		private const string fontTableTranslateInsertControlWord = "fonttbl";
		private const string colorTableTranslateInsertControlWord = "colortbl";
		private const string styleSheetTranslateInsertControlWord = "stylesheet";

		RtfTree rtfMotherMain = new RtfTree();

		public RtfFixManager()
		{
		}

		/// <summary>
		/// These three properties look the group up again on each read, so they reflect the current
		/// template tree, including colors added by GetColorID.
		/// </summary>
		private RtfTreeNode rtfFontTableTranslate
		{
			get
			{
				return rtfMotherMain.MainGroup.SelectSingleGroup(fontTableTranslateInsertControlWord);
			}
		}

		private RtfTreeNode rtfColorTableTranslate
		{
			get
			{
				return rtfMotherMain.MainGroup.SelectSingleGroup(colorTableTranslateInsertControlWord);
			}
		}

		private RtfTreeNode rtfStyleSheetTemplate
		{
			get
			{
				return rtfMotherMain.MainGroup.SelectSingleGroup(styleSheetTranslateInsertControlWord);
			}
		}

		/// <summary>
		/// carica il RTF principale
		/// </summary>
		/// <param name="textRtf">stringa RTF</param>
		public void Initialize(string textRtf)
		{
			// Replaces the whole tree, which also discards any colors GetColorID added earlier.
			rtfMotherMain = new RtfTree();
			rtfMotherMain.LoadRtfText(textRtf);
		}

		public string ExtractFixedRTF(string rtfToFix)
		{
			// A new RtfAdjust is built on the current template tree for each call.
			RtfAdjust adjust = new RtfAdjust(rtfMotherMain);
			return adjust.ExtractFixedRTF(rtfToFix);
		}



		public RtfTreeNode ExtractFixedRTFNode(string rtfToFix)
		{
			RtfAdjust adjust = new RtfAdjust(rtfMotherMain);
			return adjust.ExtractFixedRTFNode(rtfToFix);
		}

		/// <summary>
		/// sostituisce colortbl, fonttbl e stylesheet del RTF contenuto in sb con quelli del RTF principale
		/// </summary>
		public void Finalize(StringBuilder sb)
		{
			RtfTree temporaryRtfTree = new RtfTree();
			// The parsed output must contain colortbl, fonttbl and stylesheet groups; if one is
			// missing, tempGroupNode is null and the next line throws.
			temporaryRtfTree.LoadRtfText(sb.ToString());

			// Sostituire subito la colortbl e la fonttable già che ci siamo
			RtfTreeNode tempGroupNode = temporaryRtfTree.MainGroup.SelectSingleGroup(colorTableTranslateInsertControlWord);

			RtfTreeNode parentNode = tempGroupNode.ParentNode;
			int nodeIndex = parentNode.ChildNodes.IndexOf(tempGroupNode);
			parentNode.RemoveChild(nodeIndex);
			// The template's group node is inserted at the old position as is, without CloneNode.
			parentNode.ChildNodes.Insert(nodeIndex, rtfColorTableTranslate);

			tempGroupNode = temporaryRtfTree.MainGroup.SelectSingleGroup(fontTableTranslateInsertControlWord);
			parentNode = tempGroupNode.ParentNode;
			nodeIndex = parentNode.ChildNodes.IndexOf(tempGroupNode);
			parentNode.RemoveChild(nodeIndex);
			parentNode.ChildNodes.Insert(nodeIndex, rtfFontTableTranslate);

			tempGroupNode = temporaryRtfTree.MainGroup.SelectSingleGroup(styleSheetTranslateInsertControlWord);
			parentNode = tempGroupNode.ParentNode;
			nodeIndex = parentNode.ChildNodes.IndexOf(tempGroupNode);
			parentNode.RemoveChild(nodeIndex);
			parentNode.ChildNodes.Insert(nodeIndex, rtfStyleSheetTemplate);

			// The caller's builder is cleared and refilled, so the result is returned through sb.
			sb.Length = 0;
			sb.Append(temporaryRtfTree.Rtf);
		}

		public int GetColorID(Color color)
		{
			int colorID = -1;
			// Entry 0 is skipped, and the loop stops at the first entry whose red, green and blue
			// all match; alpha is not compared.
			for (int i = 1; i < rtfMotherMain.GetColorTable().Count && colorID < 0; i++)
			{
				Color innerColor = rtfMotherMain.GetColorTable()[i];
				if ((innerColor.R == color.R) && (innerColor.G == color.G) && (innerColor.B == color.B))
				{
					colorID = i;
				}
			}
			// When no entry matches, the color is added and the new Count is returned; with 5
			// entries, for example, the result is 6.
			if (colorID < 1)
			{
				rtfMotherMain.GetColorTable().AddColor(color);
				colorID = rtfMotherMain.GetColorTable().Count;
				// The matching red, green and blue keywords and the ';' terminator are written
				// into the template's colortbl group, so Finalize carries the new entry into the
				// output.
				rtfColorTableTranslate.AppendChild(new RtfTreeNode(RtfNodeType.Keyword, "red", true, color.R));
				rtfColorTableTranslate.AppendChild(new RtfTreeNode(RtfNodeType.Keyword, "green", true, color.G));
				rtfColorTableTranslate.AppendChild(new RtfTreeNode(RtfNodeType.Keyword, "blue", true, color.B));
				rtfColorTableTranslate.AppendChild(new RtfTreeNode(RtfNodeType.Text, ";", false, 0));
			}

			return colorID;
		}

		public string UnisciRTF(string textPrimoRTF, string textSecondoRTF)
		{
			//Analizzare il primo RTF e restituirlo nella variabile RTFMotherMain
			Initialize(textPrimoRTF);

			// The second document comes back with its header and footer removed and already
			// starting with par and pard.
			RtfTreeNode temporaryNodeToOperate = ExtractFixedRTFNode(textSecondoRTF);

			//Aggiunto un par per non far attaccare le tabelle
			rtfMotherMain.MainGroup.LastChild.ParentNode.AppendChild(new RtfTreeNode(RtfNodeType.Keyword, "par", false, 0));


			//unisco l'RTF
			foreach (RtfTreeNode currentNode in temporaryNodeToOperate.ChildNodes)
			{
				rtfMotherMain.MainGroup.LastChild.ParentNode.AppendChild(currentNode);
			}

			return rtfMotherMain.Rtf;
		}

		public string UnisciTestata(string textRTFDocumento, string textRTFTestata)
		{
			//Analizzare il primo RTF e restituirlo nella variabile RTFMotherMain
			Initialize(textRTFDocumento);
			RtfTreeNode temporaryNodeToOperate = ExtractFixedRTFNode(textRTFTestata);
			RtfTreeNode firstPar = rtfMotherMain.RootNode.FirstChild.SelectSingleChildNode("par");
			RtfTreeNode lastPar = rtfMotherMain.RootNode.FirstChild.SelectSingleChildNode("pard");
			int indexFirstPar = rtfMotherMain.RootNode.FirstChild.ChildNodes.IndexOf(firstPar);
			int indexPard = rtfMotherMain.RootNode.FirstChild.ChildNodes.IndexOf(lastPar);
			// The same choice of split point as in RtfAdjust: the earlier of the first par and the
			// first pard, or whichever one exists. For example, par at 15 and pard at 10 give 10,
			// so the inserted content lands ahead of the body's first pard.
			int indexLastPard = (indexFirstPar < 0 || indexPard < 0) ? Math.Max(indexFirstPar, indexPard) : Math.Min(indexFirstPar, indexPard);

			//Aggiunto un par per non far attaccare le tabelle
			temporaryNodeToOperate.AppendChild(new RtfTreeNode(RtfNodeType.Keyword, "par", false, 0));

			//unisco l'RTF
			rtfMotherMain.RootNode.FirstChild.InsertChild(indexLastPard, temporaryNodeToOperate);

			// The tables are not replaced here; Finalize must be called separately for that.
			return rtfMotherMain.Rtf;
		}
	}


}
