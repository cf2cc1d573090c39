/*
 * Stores colors as ARGB integers in insertion order and keeps duplicates. IndexOf compares the
 * full ARGB value, alpha included, and returns -1 when the color is absent.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

namespace Solrozo.Stampa.RtfFix
{
	public class RtfColorTable
	{
		private List<int> colorList;

		public RtfColorTable()
		{
			colorList = new List<int>();
		}

		public void AddColor(Color color)
		{
			colorList.Add(color.ToArgb());
		}

		public Color this[int index]
		{
			get
			{
				return Color.FromArgb(colorList[index]);
			}
		}

		public int Count
		{
			get
			{
				return colorList.Count;
			}
		}

		public int IndexOf(Color color)
		{
			return colorList.IndexOf(color.ToArgb());
		}
	}
}
