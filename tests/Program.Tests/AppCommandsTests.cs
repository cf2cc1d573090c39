/*
 * Tests the drawing commands by feeding them scripted clicks and keys on a real drawing control.
 * Each test queues its input first, then runs a command, which pulls one queued action each time
 * it asks for a point. Afterwards the test reads the resulting figures from the active layout.
 * Further tests cover zoom history, DXF saving through DocumentSaver with a listener recording
 * progress and messages, and converting an ellipse to a polyline.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Commands;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Xunit;

namespace Program.Tests
{
    // 006 App.Commands: draw commands run on a drawing control (hosted by VDrawForm) with the
    // user's clicks and keys, zoom, and saving a drawing through DocumentSaver.
    public class AppCommandsTests : IDisposable
    {
        readonly VDrawForm form = new VDrawForm();
        readonly VectorDrawBaseControl vd;
        /// <summary>
        /// Scripted input. Each time a point is requested, one action is taken from the front, so
        /// clicks run in the order they were queued. Every test ends its queue with Escape so that
        /// Enter can return.
        /// </summary>
        readonly Queue<Action> input = new Queue<Action>();
        /// <summary>
        /// Every prompt the command shows, in order, across all of its passes.
        /// </summary>
        readonly List<string> prompts = new List<string>();
        /// <summary>
        /// One object serves as both the IStartable and the IResettable a command takes, so the
        /// test can count the calls to each.
        /// </summary>
        readonly Host host = new Host();
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own temporary folder,
        /// which Dispose deletes with all its contents.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ac-" + Guid.NewGuid().ToString("N"));

        public AppCommandsTests()
        {
            vd = form.VDraw;
            vd.Size = new Size(200, 200);
            // The form is shown so the control has a window handle, which BeginInvoke needs.
            form.Show();
            form.ActiveDocument.ViewSize = 200; // one pixel per unit, (0,0) in the middle
            // Each time a command waits for a point, the next queued click or key is given to it.
            vd.ActionStart += (object s, string name, ref bool cancel) =>
            {
                // The action is posted with BeginInvoke instead of being run inside this handler.
                // It therefore runs later, from the message loop, after the command has begun
                // waiting for its point.
                if (name == "BaseAction_ActionGetPoint" && input.Count > 0) vd.BeginInvoke(input.Dequeue());
            };
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        class Host : IStartable, IResettable
        {
            public int Starts, Resets;
            public void Start() => Starts++;
            public void Reset() => Resets++;
        }

        /// <summary>
        /// Records every progress kind and message DocumentSaver reports, so tests can check the
        /// Begin/End order and that exactly one completion or error arrived.
        /// </summary>
        class Listener : ISaveProgressListener
        {
            public List<ProgressEventArgs.ProgressKind> Progress = new List<ProgressEventArgs.ProgressKind>();
            public List<string> Completed = new List<string>(), Errors = new List<string>();
            public void NotifyEvent(object sender, ProgressEventArgs e) => Progress.Add(e.Type);
            public void SaveCompletedEvent(object sender, MessageEventArgs e) => Completed.Add(e.Message);
            public void SaveErrorEvent(object sender, MessageEventArgs e) => Errors.Add(e.Message);
        }

        /// <summary>
        /// Turns drawing units into control pixels at one pixel per unit, with the y axis flipped.
        /// For example, Click(10, 20) becomes a left click at pixel (110, 80).
        /// </summary>
        void Click(double x, double y) => input.Enqueue(() => Raise("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, (int)x + 100, 100 - (int)y, 0)));
        void Escape() => input.Enqueue(() => Raise("OnKeyDown", new KeyEventArgs(Keys.Escape)));
        /// <summary>
        /// Calls the control's protected OnMouseDown or OnKeyDown through reflection, so the event
        /// reaches the control's own handlers as real input would.
        /// </summary>
        void Raise(string handler, EventArgs e) => typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vd, new object[] { e });

        int completed;
        void Run(BaseCommand cmd)
        {
            cmd.onInstructionsChanged += prompts.Add;
            cmd.onCompleted += () => completed++;
            cmd.Enter(); // returns when a pass is cancelled
            cmd.Exit();
        }

        /// <summary>
        /// Lists the entities of the active layout that are of type T.
        /// </summary>
        List<T> Figures<T>() => form.ActiveDocument.ActiveLayOut.Entities.OfType<T>().ToList();

        [Fact]
        public void CircleCommand_draws_a_circle_from_its_centre_and_a_radius_point()
        {
            // Centre (10, 20) and radius point (13, 24) are 3 and 4 apart on each axis, giving a
            // radius of 5. Escape then cancels the next pass.
            Click(10, 20); Click(13, 24); Escape();
            Run(new CircleCommand(vd, host, host, "Impianto"));

            var c = Assert.Single(Figures<vdCircle>());
            Assert.Equal((10.0, 20.0, 5.0), (c.Center.x, c.Center.y, c.Radius));
            Assert.Equal("Impianto", c.Layer.Name);
            Assert.Equal(new[] { "Seleziona il centro del cerchio", "Seleziona il punto per la definizione del raggio del cerchio", "Seleziona il centro del cerchio" }, prompts);
        }

        [Fact]
        public void ArcCommand_draws_an_arc_from_centre_radius_point_and_two_angle_points()
        {
            // Centre (0, 0) and radius point (10, 0) give radius 10. The start point (0, 10) lies
            // at 90 degrees and the end point (-10, 0) at 180 degrees.
            Click(0, 0); Click(10, 0); Click(0, 10); Click(-10, 0); Escape();
            Run(new ArcCommand(vd, host, host, "Impianto"));

            var a = Assert.Single(Figures<vdArc>());
            Assert.Equal((0.0, 0.0, 10.0), (a.Center.x, a.Center.y, a.Radius));
            var box = a.BoundingBox; // the quarter from 90 to 180 degrees
            Assert.Equal((-10.0, 0.0, 0.0, 10.0), (Math.Round(box.Left, 6), Math.Round(box.Bottom, 6), Math.Round(box.Right, 6), Math.Round(box.Top, 6)));
            Assert.Equal("Seleziona il centro dell'arco", prompts[0]);
            // The end-angle prompt is the fourth one, after the prompts for centre, radius and
            // start angle.
            Assert.Equal("Seleziona l'angolo finale dell'arco", prompts[3]);
        }

        [Fact]
        public void A_command_repeats_until_cancelled_and_a_cancelled_shape_adds_nothing()
        {
            // The first two clicks finish a circle of radius 5. The third click starts a second
            // circle at (30, 30), and Escape cancels it before it has a radius.
            Click(0, 0); Click(0, 5); Click(30, 30); Escape();
            Run(new CircleCommand(vd, host, host, "Impianto"));

            var c = Assert.Single(Figures<vdCircle>());
            Assert.Equal(5.0, c.Radius);
            Assert.Equal(1, completed);
            // The view is refreshed and the next shape started after every pass, the cancelled one too.
            Assert.Equal((2, 2), (host.Starts, host.Resets));
        }

        [Fact]
        public void DimensionCommand_measures_between_its_first_two_points()
        {
            // The first two clicks are the measured points. The third click sets where the
            // dimension line lies, at y = -10.
            Click(0, 0); Click(40, 0); Click(20, -10); Escape();
            Run(new DimensionCommand(vd, host, host, "Quote", VdConstDimType.dimAligned));

            var d = Assert.Single(Figures<vdDimension>());
            Assert.Equal((0.0, 40.0, -10.0), (d.DefPoint1.x, d.DefPoint2.x, d.LinePosition.y));
            Assert.Equal("Quote", d.Layer.Name);
        }

        [Fact]
        public void Zoom_previous_goes_back_only_over_zooms_made_here()
        {
            var doc = form.ActiveDocument;
            var state = new ZoomState(vd);
            var previous = new ZoomController(ZoomController.ZoomMode.Previous);

            // With no zoom made through this ZoomState, Previous is still marked handled but
            // leaves the view unchanged.
            state.HandleCommand(previous);
            Assert.True(previous.Handled);
            Assert.Equal(200, doc.ViewSize);

            state.HandleCommand(new ZoomController(ZoomController.ZoomMode.Extents));
            // The last argument is the number of decimal places compared.
            Assert.Equal(160, doc.ViewSize, 9);
            Assert.True(state.CanZoomPrevious);

            state.HandleCommand(previous);
            Assert.Equal(200, doc.ViewSize, 9);
            Assert.False(state.CanZoomPrevious);
        }

        // Entities of a DXF file: (type, layer, first x, first y, radius).
        static List<(string, string, double, double, double)> ReadDxf(string file)
        {
            var lines = File.ReadAllLines(file);
            var r = new List<(string, string, double, double, double)>();
            bool inEntities = false;
            // DXF is a sequence of line pairs: a group code, then its value. A leftover odd line
            // at the end is ignored.
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                string code = lines[i].Trim(), value = lines[i + 1].Trim();
                double Num() => double.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                // ENDSEC is tested before the entity branch, so the code-0 line that closes the
                // section is not taken for an entity.
                if (code == "2" && value == "ENTITIES") inEntities = true;
                else if (code == "0" && value == "ENDSEC") inEntities = false;
                else if (inEntities && code == "0") r.Add((value, null, 0, 0, 0));
                else if (inEntities && r.Count > 0)
                {
                    var e = r[r.Count - 1];
                    if (code == "8") e.Item2 = value;
                    if (code == "10") e.Item3 = Num();
                    if (code == "20") e.Item4 = Num();
                    // Group 40 is read as a radius only for circles, so any other entity keeps 0
                    // in that slot.
                    if (code == "40" && e.Item1 == "CIRCLE") e.Item5 = Num();
                    // The tuple is a value type, so e is a copy and has to be written back to the
                    // list.
                    r[r.Count - 1] = e;
                }
            }
            return r;
        }

        [Fact]
        public void DocumentSaver_saves_the_drawing_as_DXF_with_the_same_entities()
        {
            var doc = form.ActiveDocument;
            vdLayer layer;
            using (var f = new DrawingFactory())
            {
                layer = f.GetOrCreateLayer("Impianto", doc, false, true);
                f.AddColoredCircle(doc, new gPoint(10, 20), 5, layer, new vdColor(Color.Red));
                f.AddLineToLayout(doc, new gPoint(0, 0), new gPoint(30, 0), new vdColor(Color.Black), layer);
                f.AddTextIfNotNull(doc, new gPoint(0, -5), "Quadro", layer, new vdColor(Color.Black), 2, VdConstVerJust.vdTextVerBaseLine, VdConstHorJust.vdTextHorCenter);
            }
            string immagine = Path.Combine(dir, "logo.png");
            // The image file's content does not matter. It only gives the document an image whose
            // file name the save must handle.
            File.WriteAllBytes(immagine, new byte[1]);
            doc.Images.Add(immagine);
            string file = Path.Combine(dir, "pianta.dxf");
            var listener = new Listener();

            // Saving only succeeds here if every figure comes back with its layer and first point,
            // and the circle with its radius.
            Assert.True(new DocumentSaver(vd).SaveWithProgress(6, file, listener)); // 6: "DXF 2013 (*.dxf)"

            Assert.Equal(new[] { ("CIRCLE", "Impianto", 10.0, 20.0, 5.0), ("LINE", "Impianto", 0.0, 0.0, 0.0), ("TEXT", "Impianto", 0.0, -5.0, 0.0) }, ReadDxf(file));
            Assert.Equal(ProgressEventArgs.ProgressKind.Begin, listener.Progress.First());
            Assert.Equal(ProgressEventArgs.ProgressKind.End, listener.Progress.Last());
            Assert.Equal("File salvato correttamente: \n" + file, Assert.Single(listener.Completed));
            Assert.Empty(listener.Errors);
            Assert.True(layer.Lock); // unlocked for the save only
            Assert.Equal(immagine, doc.Images[0].FileName); // cut to the bare name for the save only
        }

        [Fact]
        public void DocumentSaver_reports_a_file_it_could_not_write_and_an_unknown_file_type()
        {
            var listener = new Listener();
            // The folder "no" is never created, so the file cannot be written.
            string missingFolder = Path.Combine(dir, "no", "pianta.dxf");
            Assert.False(new DocumentSaver(vd).SaveWithProgress(6, missingFolder, listener));
            Assert.Equal("Errore durante il salvataggio del file", Assert.Single(listener.Errors));

            listener = new Listener();
            string file = Path.Combine(dir, "pianta.xyz");
            // Type 16 with a .xyz name is rejected: no End progress is sent, no completion is
            // reported, and no file is left behind.
            Assert.False(new DocumentSaver(vd).SaveWithProgress(16, file, listener));
            Assert.StartsWith("Errore nel salvataggio del file:\n" + file + "\n\nDettagli: ", Assert.Single(listener.Errors));
            Assert.DoesNotContain(ProgressEventArgs.ProgressKind.End, listener.Progress);
            Assert.Empty(listener.Completed);
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void ConvertToPolyline_outlines_an_ellipse_where_it_lies()
        {
            var ellipse = new vdEllipse { Center = new gPoint(30, 20), MajorLength = 10, MinorLength = 5 };
            // The polyline's bounding box must match the ellipse's exactly, so the outline has not
            // been moved or scaled.
            Box a = ellipse.BoundingBox, b = new DrawingFactory().ConvertToPolyline(ellipse, form.ActiveDocument).BoundingBox;
            Assert.Equal((a.Left, a.Bottom, a.Right, a.Top), (b.Left, b.Bottom, b.Right, b.Top));
        }
    }
}
