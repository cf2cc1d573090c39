/*
 * Builds VectorDraw figures for a given vdDocument: layers, lines, polylines, rectangles, circles,
 * ellipses, texts, block inserts and aligned dimensions, plus helpers to outline a figure, trace
 * it as a polyline, set XProperties and let the user pick a point or a selection. Every figure is
 * created the same way: bound to the document with SetUnRegisterDocument, given document defaults,
 * then assigned the caller's values, so explicit values are set after the defaults. Some methods
 * only build and return the figure, leaving it to the caller to add it somewhere. Others also
 * append it to doc.ActiveLayOut.Entities, or to a block's Entities. The class keeps no state
 * between calls.
 */
using System;
using System.Drawing;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace App.Commands
{
	/// <summary>
	/// Has no fields; every method works only on the document and arguments passed in, and Dispose
	/// releases nothing.
	/// </summary>
	public sealed class DrawingFactory : IDisposable
	{
		/// <summary>
		/// Returns the layer named name, creating and registering it in doc.Layers when FindName
		/// finds none; the frozen and lock flags are applied in both cases, so calling this on an
		/// existing layer overwrites its current flags.
		/// </summary>
		public vdLayer GetOrCreateLayer(string name, vdDocument doc, bool frozt, bool lockit)
		{
			var layer = doc.Layers.FindName(name);
			if (layer == null)
			{
				layer = new vdLayer();
				// Binding and defaults come before the name and flags so the assignments below are
				// not replaced by what setDocumentDefaults applies.
				layer.SetUnRegisterDocument(doc);
				layer.setDocumentDefaults();
				layer.Name = name;
				doc.Layers.AddItem(layer);
			}
			layer.Frozen = frozt;
			layer.Lock = lockit;
			return layer;
		}

		/// <summary>
		/// Builds an insert of block at insertP on layer but adds it to no layout or block; the
		/// caller must add it for it to be part of the drawing.
		/// </summary>
		public vdInsert AddInsert(vdDocument doc, gPoint insertP, vdLayer layer, vdBlock block)
		{
			vdInsert insert = new vdInsert();
			insert.SetUnRegisterDocument(doc);
			insert.setDocumentDefaults();
			insert.Block = block;
			insert.InsertionPoint = insertP;
			insert.Layer = layer;
			return insert;
		}

		/// <summary>
		/// Builds a rectangle anchored at the origin and calls Update before returning, unlike
		/// AddRectAtPoint, which returns without Update; neither adds the figure to a layout.
		/// </summary>
		public vdRect AddRect(vdDocument doc, double width, double height)
		{
			vdRect rect = new vdRect();
			rect.SetUnRegisterDocument(doc);
			rect.setDocumentDefaults();
			rect.InsertionPoint = new gPoint(0, 0);
			rect.Width = width;
			rect.Height = height;
			rect.Update();
			return rect;
		}

		public vdRect AddRectAtPoint(vdDocument doc, gPoint p, double width, double height)
		{
			vdRect rect = new vdRect();
			rect.SetUnRegisterDocument(doc);
			rect.setDocumentDefaults();
			rect.InsertionPoint = p;
			rect.Width = width;
			rect.Height = height;
			return rect;
		}

		/// <summary>
		/// Builds a circle with the given hatch fill mode, keeping the pen color from the document
		/// defaults; the circle is returned without being added anywhere.
		/// </summary>
		public vdCircle AddHatchedCircle(vdDocument doc, gPoint p, double R, vdLayer layer, VdConstFill fill)
		{
			vdCircle circle = new vdCircle();
			circle.SetUnRegisterDocument(doc);
			circle.setDocumentDefaults();
			circle.Center = p;
			circle.Radius = R;
			circle.Layer = layer;
			circle.HatchProperties = new vdHatchProperties(fill);
			return circle;
		}

		/// <summary>
		/// Same as AddHatchedCircle, but the same color is used for both the outline pen and the
		/// hatch fill.
		/// </summary>
		public vdCircle AddHatchedColoredCircle(vdDocument doc, gPoint p, double R, vdLayer layer, VdConstFill fill, vdColor color)
		{
			vdCircle circle = new vdCircle();
			circle.SetUnRegisterDocument(doc);
			circle.setDocumentDefaults();
			circle.Center = p;
			circle.Radius = R;
			circle.Layer = layer;
			circle.PenColor = color;
			circle.HatchProperties = new vdHatchProperties(fill);
			circle.HatchProperties.FillColor = color;
			return circle;
		}

		public vdLine AddLine(vdDocument doc, gPoint p1, gPoint p2, vdLayer layer, double width, vdColor color)
		{
			vdLine line = new vdLine();
			line.SetUnRegisterDocument(doc);
			line.setDocumentDefaults();
			line.StartPoint = p1;
			line.EndPoint = p2;
			line.Layer = layer;
			line.PenColor = color;
			line.PenWidth = width;
			return line;
		}

		/// <summary>
		/// Builds an ellipse centred at the origin from a full width and height; the lengths are
		/// halved, so w = 10 and h = 4 give MajorLength 5 and MinorLength 2.
		/// </summary>
		public vdEllipse AddEllipse(vdDocument doc, double w, double h)
		{
			vdEllipse e = new vdEllipse();
			e.SetUnRegisterDocument(doc);
			e.setDocumentDefaults();
			e.Center = new gPoint();
			e.MajorLength = w/2;
			e.MinorLength = h/2;
			e.Update();
			return e;
		}

		/// <summary>
		/// Returns null when the document has no block with that name, so callers must check the
		/// result; the insert is not added to any layout.
		/// </summary>
		public vdInsert AddBlockInsert(vdDocument doc, gPoint p, string blockname)
		{
			vdBlock block = doc.Blocks.FindName(blockname);
			if (block != null)
			{
				vdInsert vInsert = new vdInsert();
				vInsert.SetUnRegisterDocument(doc);
				vInsert.setDocumentDefaults();
				vInsert.Block = block;
				// Called after Block is assigned, so the default attributes are created for the
				// block just set.
				vInsert.CreateDefaultAttributes();
				vInsert.InsertionPoint = p;
				return vInsert;
			}
			return null;
		}

		/// <summary>
		/// Builds a closed polyline from vs on layer and updates it, without adding it to a layout.
		/// </summary>
		public vdPolyline AddPolyline(vdDocument doc, Vertexes vs, vdLayer layer, vdColor color)
		{
			vdPolyline polyline = new vdPolyline();
			polyline.SetUnRegisterDocument(doc);
			polyline.setDocumentDefaults();
			polyline.Flag = VdConstPlineFlag.PlFlagCLOSE;
			polyline.VertexList = vs;
			polyline.Layer = layer;
			polyline.PenColor = color;
			polyline.Update();
			return polyline;
		}

		/// <summary>
		/// Text is centred horizontally on p with p on the baseline; the figure is returned without
		/// being added to a layout.
		/// </summary>
		public vdText AddText(vdDocument doc, gPoint p, string text, vdColor color, vdLayer layer, double height)
		{
			vdText v1 = new vdText();
			v1.SetUnRegisterDocument(doc);
			v1.setDocumentDefaults();
			v1.Height = height;
			v1.VerJustify = VdConstVerJust.vdTextVerBaseLine;
			v1.HorJustify = VdConstHorJust.vdTextHorCenter;
			v1.InsertionPoint = p;
			v1.TextString = text;
			v1.PenColor = color;
			v1.Layer = layer;
			return v1;
		}

		/// <summary>
		/// Rotation is in radians, so Math.PI / 2 turns the text 90 degrees; with right and
		/// vertical-centre justification the string runs upward and ends at p.
		/// </summary>
		public vdText AddRotatedText(vdDocument doc, gPoint p, string text, vdColor color, vdLayer layer, double height)
		{
			vdText v1 = new vdText();
			v1.SetUnRegisterDocument(doc);
			v1.setDocumentDefaults();
			v1.Height = height;
			v1.VerJustify = VdConstVerJust.vdTextVerCen;
			v1.HorJustify = VdConstHorJust.vdTextHorRight;
			v1.InsertionPoint = p;
			v1.TextString = text;
			v1.PenColor = color;
			v1.Layer = layer;
			v1.Rotation = Math.PI / 2;
			return v1;
		}

		/// <summary>
		/// Adds the text to block's entities rather than the layout; rotated is taken as radians,
		/// and justification is left at the document default.
		/// </summary>
		public void AddTextToBlock(vdDocument doc, vdColor color, double height, vdLayer layer, double rotated, vdBlock block, gPoint p, string text)
		{
			vdText v1 = new vdText();
			v1.SetUnRegisterDocument(doc);
			v1.setDocumentDefaults();
			v1.Height = height;
			v1.InsertionPoint = p;
			v1.TextString = text;
			v1.PenColor = color;
			v1.Layer = layer;
			v1.Rotation = rotated;
			block.Entities.AddItem(v1);
		}

		/// <summary>
		/// Adds the line straight to the active layout; width defaults to 0 when omitted.
		/// </summary>
		public vdLine AddLineToLayout(vdDocument doc, gPoint p1, gPoint p2, vdColor color, vdLayer layer, double width = 0)
		{
			vdLine line = new vdLine();
			line.SetUnRegisterDocument(doc);
			line.setDocumentDefaults();
			line.StartPoint = p1;
			line.EndPoint = p2;
			line.PenColor = color;
			line.PenWidth = width;
			line.Layer = layer;
			doc.ActiveLayOut.Entities.AddItem(line);
			return line;
		}

		public vdPolyline AddPolylineToLayout(vdDocument doc, Vertexes vs, vdLayer layer, vdColor color, double width)
		{
			vdPolyline polyline = new vdPolyline();
			polyline.SetUnRegisterDocument(doc);
			polyline.setDocumentDefaults();
			polyline.VertexList = vs;
			polyline.PenColor = color;
			polyline.PenWidth = width;
			polyline.Layer = layer;
			doc.ActiveLayOut.Entities.AddItem(polyline);

			return polyline;
		}

		public vdPolyline AddFlaggedPolylineToLayout(vdDocument doc, Vertexes vs, vdLayer layer, vdColor color, double width)
		{
			vdPolyline polyline = new vdPolyline();
			polyline.SetUnRegisterDocument(doc);
			polyline.setDocumentDefaults();
			polyline.VertexList = vs;
			polyline.PenColor = color;
			polyline.PenWidth = width;
			polyline.Layer = layer;
			polyline.Flag = VdConstPlineFlag.PlFlagCLOSE;
			doc.ActiveLayOut.Entities.AddItem(polyline);
			return polyline;
		}

		/// <summary>
		/// Adds a line to the active layout using the line type at index 27 of doc.LineTypes, so
		/// the document's line type collection must have at least 28 entries.
		/// </summary>
		public vdLine AddDashedLine(vdDocument doc, gPoint p1, gPoint p2, vdLayer layer, vdColor color)
		{
			vdLine line = new vdLine();
			line.SetUnRegisterDocument(doc);
			line.setDocumentDefaults();
			line.StartPoint = p1;
			line.EndPoint = p2;
			line.LineType = doc.LineTypes[27]; //type of the line
			line.PenColor = color;
			line.Layer = layer;
			doc.ActiveLayOut.Entities.AddItem(line);
			return line;
		}

		public vdRect AddRectFromBottomEdge(vdDocument doc, gPoint p, double width, double height, vdLayer layer, vdColor color)
		{
			vdRect rect = new vdRect();
			rect.SetUnRegisterDocument(doc);
			rect.setDocumentDefaults();
			// The insertion point is placed height below p; for p = (2, 10, 0) and height 3 it
			// becomes (2, 7, 0).
			rect.InsertionPoint = new gPoint(p.x, p.y - height, p.z);
			rect.Width = width;
			rect.Height = height;
			rect.PenColor = color;
			rect.Layer = layer;
			doc.ActiveLayOut.Entities.AddItem(rect);
			return rect;
		}

		/// <summary>
		/// Builds a solid-filled rectangle that starts at p and is rotated to point toward p2; p2
		/// only gives the direction, and the length comes from width, not from the distance between
		/// the points.
		/// </summary>
		public vdRect AddRotatedRect(vdDocument doc, gPoint p, gPoint p2, double width, double height, vdLayer layer, vdColor color)
		{
			var alpha = p.GetAngle(p2);
			vdRect rect = new vdRect();
			rect.SetUnRegisterDocument(doc);
			rect.setDocumentDefaults();
			// Shifting down by half the height centres the rectangle on the line through p before
			// rotation; for p = (0, 0, 0), p2 = (0, 5, 0) and height 2, the insertion point is (0,
			// -1, 0) and alpha is PI / 2.
			rect.InsertionPoint = new gPoint(p.x, p.y - height / 2, p.z);
			rect.Width = width;
			rect.Height = height;
			rect.PenColor = color;
			rect.Layer = layer;
			rect.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
			rect.HatchProperties.FillColor = color;
			// The rotation about p is applied before the rectangle is added to the layout.
			doc.CommandAction.CmdRotate(rect, p, alpha);
			doc.ActiveLayOut.Entities.AddItem(rect);
			return rect;
		}

		/// <summary>
		/// Adds a solid-filled rectangle whose top-left edge sits at p, in the same way as
		/// AddRectFromBottomEdge; transparency is passed to Solid2dTransparency, and isLine = false
		/// gives a transparent pen so only the fill shows.
		/// </summary>
		public vdRect AddRectOptionalBorder(vdDocument doc, gPoint p, double width, double height, vdLayer layer, vdColor color, byte transparency, bool isLine = true)
		{
			vdRect rect = new vdRect();
			rect.SetUnRegisterDocument(doc);
			rect.setDocumentDefaults();
			rect.InsertionPoint = new gPoint(p.x, p.y - height, p.z);
			rect.Width = width;
			rect.Height = height;
			if (isLine)
				rect.PenColor = color;
			else
				rect.PenColor = new vdColor((Color.Transparent));
			rect.Layer = layer;
			rect.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid)
			{
				Solid2dTransparency = transparency,
				FillBkColor = color,
				FillColor = color,
			};
			doc.ActiveLayOut.Entities.AddItem(rect);
			return rect;
		}

		/// <summary>
		/// Like AddBlockInsert but also appends the insert to the active layout; it returns null
		/// and adds nothing when the block name is not found.
		/// </summary>
		public vdInsert AddBlockInsertToLayout(vdDocument doc, gPoint p, string blockname)
		{
			vdBlock block = doc.Blocks.FindName(blockname);
			if (block != null)
			{
				vdInsert vInsert = new vdInsert();
				vInsert.SetUnRegisterDocument(doc);
				vInsert.setDocumentDefaults();
				vInsert.Block = block;
				vInsert.CreateDefaultAttributes();
				vInsert.InsertionPoint = p;
				doc.ActiveLayOut.Entities.AddItem(vInsert);
				return vInsert;
			}
			return null;
		}
		/// <summary>
		/// Same as AddBlockInsertToLayout but takes the block object itself; a null block yields
		/// null.
		/// </summary>
		public vdInsert AddBlockInsertToLayoutByBlock(vdDocument doc, gPoint p, vdBlock block)
		{
			if (block != null)
			{
				vdInsert vInsert = new vdInsert();
				vInsert.SetUnRegisterDocument(doc);
				vInsert.setDocumentDefaults();
				vInsert.Block = block;
				vInsert.CreateDefaultAttributes();
				vInsert.InsertionPoint = p;
				doc.ActiveLayOut.Entities.AddItem(vInsert);
				return vInsert;
			}
			return null;
		}

		/// <summary>
		/// Adds to myblock a closed, transparent rectangle covering entity's bounding box; only
		/// inserts, rectangles, ellipses and polylines are handled, and for any other figure type
		/// or a null entity nothing is added.
		/// </summary>
		public void AddOutlineToBlock(vdDocument vd, vdFigure entity, vdBlock myblock)
		{
			var insert = entity as vdInsert;
			Box teBox=null;
			if (insert != null)
			{
				teBox = insert.BoundingBox;
			}
			else
			{
				var rect = entity as vdRect;
				if (rect != null)
				{
					teBox = rect.BoundingBox;
				}
				else
				{
					var ellipse = entity as vdEllipse;
					if (ellipse != null)
					{
						teBox = ellipse.BoundingBox;
					}
					else
					{
						var polyline = entity as vdPolyline;
						if (polyline != null)
						{
							teBox = polyline.BoundingBox;
						}
					}
				}
			}

			if (teBox != null)
			{
				// Corners go bottom-left, top-left, top-right, bottom-right; the zero offsets
				// leave them exactly on the box edges.
				var v1 = new Vertex(teBox.Left - 0, teBox.Bottom - 0, 0);
				var v2 = new Vertex(teBox.Left - 0, teBox.Top + 0, 0);
				var v3 = new Vertex(teBox.Right + 0, teBox.Top + 0, 0);
				var v4 = new Vertex(teBox.Right + 0, teBox.Bottom - 0, 0);
				Vertexes vs = new Vertexes() { v1, v2, v3, v4 };

				var p1 = new vdPolyline();
				p1.SetUnRegisterDocument(vd);
				p1.setDocumentDefaults();
				p1.Flag = VdConstPlineFlag.PlFlagCLOSE;
				p1.VertexList = vs;
				p1.PenColor = new vdColor(Color.Transparent);
				p1.Update();
				// The pen, fill and background are all transparent, and DrawBoundary is turned off
				// next, so the polyline outlines an area without anything visible being drawn.
				p1.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid) { Solid2dTransparency = 1, FillColor = new vdColor(Color.Transparent), FillBkColor = new vdColor(Color.Transparent) };
				p1.HatchProperties.DrawBoundary = false;
				// Update is called a second time so the hatch settings applied after the first
				// Update are taken into account.
				p1.Update();
				// InsertAt(0) places the outline first in the block's entity list, ahead of the
				// block's existing entities.
				myblock.Entities.InsertAt(0, p1);
				myblock.Update();
			}
		}

		/// <summary>
		/// Builds a closed polyline from figure's outline points and returns it without adding it
		/// to a layout; for figure types other than insert, rectangle, ellipse or polyline the
		/// vertex list stays empty.
		/// </summary>
		public vdFigure ConvertToPolyline(vdFigure figure, vdDocument doc)
		{
			gPoints insertPoint = null;
			var midPoint = figure.BoundingBox.MidPoint;
			var vs = new Vertexes();
			var insert = figure as vdInsert;
			if (insert != null)
			{
				// For an insert only its bounding box corners are used, not the geometry of the
				// block contents.
				insertPoint = insert.BoundingBox.GetPoints();
			}
			else
			{
				var rect = figure as vdRect;
				if (rect != null)
				{
					// Rectangles and ellipses are traced through GetSamplePoints(1, 1).
					insertPoint = rect.GetSamplePoints(1, 1);
				}
				else
				{
					var ellips = figure as vdEllipse;
					if (ellips != null)
					{
						insertPoint = ellips.GetSamplePoints(1, 1);
						var matris = new Matrix();
						matris.TranslateMatrix(midPoint);
					}
					else
					{
						var polyline = figure as vdPolyline;
						if (polyline != null)
						{
							// A polyline gives its own VertexList directly; insertPoint stays
							// null, so the loop below adds nothing to it.
							vs = polyline.VertexList;
						}
					}
				}
			}

			// Each sampled point becomes one vertex, in the order the sample list returns them.
			if (insertPoint != null)
				foreach (gPoint p in insertPoint)
					vs.Add(new Vertex(p));

			var aa = new vdPolyline();
			aa.SetUnRegisterDocument(doc);
			aa.setDocumentDefaults();
			aa.Flag = VdConstPlineFlag.PlFlagCLOSE;
			aa.VertexList = vs;
			aa.PenColor = new vdColor(Color.Black);
			aa.Update();
			// Same transparent, borderless fill as in AddOutlineToBlock, but with a black pen.
			aa.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid) { Solid2dTransparency = 1, FillColor = new vdColor(Color.Transparent), FillBkColor = new vdColor(Color.Transparent) };
			aa.HatchProperties.DrawBoundary = false;
			aa.Update();
			return aa;
		}

		/// <summary>
		/// Builds through AddHatchedPolyline, so the polyline is already in the active layout; the
		/// pen width is then set, and Invalidate and Update are called so the new width is applied.
		/// </summary>
		public vdPolyline AddHatchedPolylineWithWidth(vdDocument doc, Vertexes vs, vdLayer layer, vdColor color, vdColor fillColor, byte alpha, double width)
		{
			vdPolyline p = AddHatchedPolyline(doc, vs, layer, color, fillColor, alpha);
			p.PenWidth = width;
			p.Invalidate();
			p.Update();
			return p;
		}

		/// <summary>
		/// Builds a closed polyline with a solid fill of fillColor at transparency alpha, updates
		/// it, and appends it to the active layout.
		/// </summary>
		public vdPolyline AddHatchedPolyline(vdDocument doc, Vertexes vs, vdLayer layer, vdColor color, vdColor fillColor, byte alpha)
		{
			vdPolyline polyline = new vdPolyline();
			polyline.SetUnRegisterDocument(doc);
			polyline.setDocumentDefaults();
			polyline.Flag = VdConstPlineFlag.PlFlagCLOSE;
			polyline.VertexList = vs;
			polyline.Layer = layer;
			polyline.PenColor = color;
			polyline.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
			polyline.HatchProperties.Solid2dTransparency = alpha;
			polyline.HatchProperties.FillColor = fillColor;
			polyline.Update();
			doc.ActiveLayOut.Entities.AddItem(polyline);
			return polyline;
		}

		/// <summary>
		/// Identical to AddHatchedPolyline except that the polyline is returned without being added
		/// to the layout.
		/// </summary>
		public vdPolyline CreateHatchedPolyline(vdDocument doc, Vertexes vs, vdLayer layer, vdColor color, vdColor fillColor, byte alpha)
		{
			vdPolyline polyline = new vdPolyline();
			polyline.SetUnRegisterDocument(doc);
			polyline.setDocumentDefaults();
			polyline.Flag = VdConstPlineFlag.PlFlagCLOSE;
			polyline.VertexList = vs;
			polyline.Layer = layer;
			polyline.PenColor = color;
			polyline.HatchProperties = new vdHatchProperties(VdConstFill.VdFillModeSolid);
			polyline.HatchProperties.Solid2dTransparency = alpha;
			polyline.HatchProperties.FillColor = fillColor;
			polyline.Update();
			return polyline;
		}

		/// <summary>
		/// Uses the open flag, so the last vertex is not joined back to the first; the polyline is
		/// added to the active layout.
		/// </summary>
		public vdPolyline AddOpenPolyline(vdDocument doc, Vertexes vs, vdLayer layer, vdColor color)
		{
			vdPolyline polyline = new vdPolyline();
			polyline.SetUnRegisterDocument(doc);
			polyline.setDocumentDefaults();
			polyline.Flag = VdConstPlineFlag.PlFlagOPEN;
			polyline.VertexList = vs;
			polyline.Layer = layer;
			polyline.PenColor = color;
			polyline.Update();
			doc.ActiveLayOut.Entities.AddItem(polyline);
			return polyline;
		}

		/// <summary>
		/// Only a null string is skipped; an empty string still produces a text figure in the
		/// active layout.
		/// </summary>
		public void AddTextIfNotNull(vdDocument doc, gPoint p, string text, vdLayer layer, vdColor color, double height, VdConstVerJust verJust, VdConstHorJust horJust)
		{
			if (text != null)
			{
				vdText v1 = new vdText();
				v1.SetUnRegisterDocument(doc);
				v1.setDocumentDefaults();
				v1.Height = height;
				v1.VerJustify = verJust;
				v1.HorJustify = horJust;
				v1.InsertionPoint = p;
				v1.TextString = text;
				v1.PenColor = color;
				v1.Layer = layer;
				doc.ActiveLayOut.Entities.AddItem(v1);
			}
		}

		/// <summary>
		/// Adds a circle with fill mode fill to the active layout, keeping the pen color from the
		/// document defaults.
		/// </summary>
		public vdCircle AddFilledCircle(vdDocument doc, gPoint p, double R, vdLayer layer, VdConstFill fill)
		{
			vdCircle circle = new vdCircle();
			circle.SetUnRegisterDocument(doc);
			circle.setDocumentDefaults();
			circle.Center = p;
			circle.Radius = R;
			circle.Layer = layer;
			circle.HatchProperties = new vdHatchProperties(fill);
			doc.ActiveLayOut.Entities.AddItem(circle);
			return circle;
		}

		/// <summary>
		/// Adds to the active layout; color goes to the pen only, so the hatch fill keeps the color
		/// from its own defaults.
		/// </summary>
		public vdCircle AddFilledColoredCircle(vdDocument doc, gPoint p, double R, vdLayer layer, vdColor color, VdConstFill fill)
		{
			vdCircle circle = new vdCircle();
			circle.SetUnRegisterDocument(doc);
			circle.setDocumentDefaults();
			circle.Center = p;
			circle.Radius = R;
			circle.Layer = layer;
			circle.HatchProperties = new vdHatchProperties(fill);
			circle.PenColor = color;
			doc.ActiveLayOut.Entities.AddItem(circle);
			return circle;
		}

		/// <summary>
		/// Like AddFilledColoredCircle, with alpha passed to Solid2dTransparency.
		/// </summary>
		public vdCircle AddTransparentFilledCircle(vdDocument doc, gPoint p, double R, vdLayer layer, vdColor color, VdConstFill fill, byte alpha)
		{
			vdCircle circle = new vdCircle();
			circle.SetUnRegisterDocument(doc);
			circle.setDocumentDefaults();
			circle.Center = p;
			circle.Radius = R;
			circle.Layer = layer;
			circle.HatchProperties = new vdHatchProperties(fill);
			circle.HatchProperties.Solid2dTransparency = alpha;
			circle.PenColor = color;
			doc.ActiveLayOut.Entities.AddItem(circle);
			return circle;
		}

		public vdCircle AddColoredCircle(vdDocument doc, gPoint p, double R, vdLayer layer, vdColor color)
		{
			vdCircle circle = new vdCircle();
			circle.SetUnRegisterDocument(doc);
			circle.setDocumentDefaults();
			circle.Center = p;
			circle.Radius = R;
			circle.Layer = layer;
			circle.PenColor = color;
			doc.ActiveLayOut.Entities.AddItem(circle);
			return circle;
		}

		/// <summary>
		/// Adds an aligned dimension between point1 and point2 with its line at position; text
		/// height 0.2 and 2 decimal places are fixed, the pen color follows the layer, and text is
		/// assigned to dimText.
		/// </summary>
		public vdDimension AddDimension(vdDocument doc, gPoint point1, gPoint point2, gPoint position, String text, double scaleFactor)
		{
			vdDimension dim = new vdDimension();
			dim.SetUnRegisterDocument(doc);
			dim.setDocumentDefaults();
			dim.dimType = VdConstDimType.dimAligned;
			dim.LineWeight = VdConstLineWeight.LW_20;
			dim.PenColor.ByLayer = true;
			dim.DefPoint1 = point1;
			dim.DefPoint2 = point2;
			dim.LinePosition = position;
			dim.TextHeight = .2;
			dim.DecimalPrecision = (short)2;
			dim.dimText = text;
			dim.ScaleFactor = scaleFactor;
			doc.ActiveLayOut.Entities.AddItem(dim);
			return dim;
		}

		/// <summary>
		/// Sets the named XProperty on entity, creating it when absent, so repeated calls overwrite
		/// rather than duplicate it; a null entity is ignored, and Update is called after the value
		/// changes.
		/// </summary>
		public void SetFigureXProperty(vdFigure entity, string name, object value)
		{
			if (entity != null)
			{
				var xProperty = entity.XProperties.FindName(name);
				if (xProperty == null)
					xProperty = entity.XProperties.Add(name);
				xProperty.PropValue = value;
				entity.Update();
			}
		}

		/// <summary>
		/// Block counterpart of SetFigureXProperty, with the same create-or-overwrite behaviour and
		/// the same handling of a null block.
		/// </summary>
		public void SetBlockXProperty(vdBlock block, string name, object value)
		{
			if (block != null)
			{
				var xProperty = block.XProperties.FindName(name);
				if (xProperty == null)
					xProperty = block.XProperties.Add(name);
				xProperty.PropValue = value;
				block.Update();
			}
		}

		/// <summary>
		/// Runs the interactive point command and returns the picked point, or null when the
		/// command does not succeed.
		/// </summary>
		public gPoint PickPoint(vdDocument doc)
		{
			gPoint point = null;
			bool result = doc.CommandAction.CmdPoint(null);
			if (result)
			{
				// Relies on the command having appended a vdPoint as the last entity of the active
				// layout; the position is read from that figure.
				var p1 = doc.ActiveLayOut.Entities.Last as vdPoint;
				point = p1.InsertionPoint;
				// The helper point is then marked deleted so that only its coordinates remain in
				// use.
				p1.Deleted = true;
			}
			return point;
		}

		/// <summary>
		/// Runs the interactive select command; on success it returns the document's selection set
		/// named VDRAW_PREVIOUS_SELSET, otherwise null.
		/// </summary>
		public vdSelection PickSelection(vdDocument doc)
		{
			vdSelection selectedItems = null;
			var result = doc.CommandAction.CmdSelect(null);
			if (result)
				selectedItems = doc.Selections.FindName("VDRAW_PREVIOUS_SELSET");
			return selectedItems;
		}

		#region IDisposable Members

		/// <summary>
		/// Empty: the class holds no resources, so disposing has no effect.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion
	}
}
