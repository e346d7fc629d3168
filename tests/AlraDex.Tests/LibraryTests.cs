/*
 * Checks library controls and data types by building them in memory, setting their inputs and
 * reading their private parts by name through TestUtil.Field and TestUtil.Call. Several tests
 * first write their own input files. WriteFits builds a minimal one-HDU FITS image with a
 * hand-made header. The eyepiece test writes 900 UCAC4 zone files, all empty except one that holds
 * a single star record. Painting tests render into a Bitmap through the control's Paint handler
 * and check pixel colours. The mouse and keyboard tests feed made-up event args to the handlers in
 * the order a user would produce them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AltaNix.Controls;
using SimpleFits;
using SRSLib;
using TalviRen;
using TalviRen.Astro;
using TalviRen.Maths;
using TalviRen.Scripting;
using TalviRen.UserControls;
using Xunit;

namespace AlraDex.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void ProgressReportFollowsItsItems()
        {
            var done = new ProgressReportItem { Description = "Load", State = ProgressReportItemState.Success };
            // HasProgress at 0 percent makes the control show a marquee; setting 142.7 later turns
            // the bar continuous.
            var running = new ProgressReportItem { Description = "Scan", CurrentAction = "Point 3/10", State = ProgressReportItemState.Pending, HasProgress = true, ProgressPercent = 0 };
            var report = new ProgressReport();
            report.Items.AddRange(new[] { done, running });
            // After RefreshProgressReport the control holds one ucProgressReportItem per report
            // item, in report order.
            using (var control = new ucProgressReport { ProgressReport = report })
            {
                control.RefreshProgressReport();
                var shown = control.Controls.Cast<ucProgressReportItem>().ToList();
                Assert.Equal(new[] { done, running }, shown.Select(c => c.ProgressReportItem));
                var bar = TestUtil.Field<ProgressBar>(shown[1], "progressBar");
                Assert.Equal(ProgressBarStyle.Marquee, bar.Style);
                Assert.Equal("Point 3/10", shown[1].DetailText);

                // A pending item reports the change into Pending once; progress is clamped, NaN shows 0.
                Assert.False(shown[1].RefreshProgressReportItem());
                running.ProgressPercent = 142.7;
                shown[1].RefreshProgressReportItem();
                // 142.7 percent is clamped to the bar's maximum of 100.
                Assert.Equal((ProgressBarStyle.Continuous, 100), (bar.Style, bar.Value));
                running.ProgressPercent = double.NaN;
                running.State = ProgressReportItemState.Failed;
                Assert.False(shown[1].RefreshProgressReportItem());
                Assert.Equal(0, bar.Value);
                running.State = ProgressReportItemState.Pending;
                Assert.True(shown[1].RefreshProgressReportItem());

                // An item that left the report loses its control; a new one takes its place in order.
                var next = new ProgressReportItem { Description = "Solve" };
                // Removing done and inserting next at index 0 checks that controls follow items by
                // identity. running keeps its existing control object, while next gets a new one
                // placed first.
                report.Items.Remove(done);
                report.Items.Insert(0, next);
                control.RefreshProgressReport();
                var now = control.Controls.Cast<ucProgressReportItem>().ToList();
                Assert.Equal(new[] { next, running }, now.Select(c => c.ProgressReportItem));
                Assert.Same(shown[1], now[1]);
                // next was created without a State, and its new control shows NotStarted.
                Assert.Equal(ProgressReportItemState.NotStarted, now[0].ProgressState);
            }
        }
    
        /// <summary>
        /// A FITS file of one 2-D primary HDU, values stored as (value - bzero) / bscale.
        /// </summary>
        static void WriteFits(string path, int bitpix, int width, double bzero, double bscale, double[] values)
        {
            var header = new StringBuilder();
            // Each card is one 80-character record: the key padded to 8, "= ", the value
            // right-aligned in 20 columns, then a comment. The invariant culture keeps a decimal
            // point in BZERO and BSCALE.
            void Card(string key, object value) => header.Append((key.PadRight(8) + "= " + Convert.ToString(value, CultureInfo.InvariantCulture).PadLeft(20) + " / test").PadRight(80));
            Card("SIMPLE", "T");
            Card("BITPIX", bitpix);
            Card("NAXIS", 2);
            Card("NAXIS1", width);
            // NAXIS2 is the row count, so values.Length must be a whole multiple of width.
            Card("NAXIS2", values.Length / width);
            Card("BZERO", bzero);
            Card("BSCALE", bscale);
            header.Append("END".PadRight(80));
            using (var file = new BinaryWriter(File.Create(path)))
            {
                // The header is padded to one 2880-byte FITS block; its seven cards and END fill
                // 640 bytes of that.
                file.Write(Encoding.ASCII.GetBytes(header.ToString().PadRight(2880)));
                foreach (double v in values)
                {
                    // Values are stored as (v - bzero) / bscale, so a reader that applies bzero +
                    // bscale * raw gets v back. With bzero 10 and bscale 2, 110 is stored as 50.
                    double raw = (v - bzero) / bscale;
                    // The casts truncate, so whole raw numbers are needed for the integer types.
                    // BITPIX 8 is one byte, 16 and 32 are integers, -32 is float and -64 is
                    // double.
                    byte[] bytes = bitpix == 8 ? new[] { (byte)raw } : bitpix == 16 ? BitConverter.GetBytes((short)raw)
                        : bitpix == 32 ? BitConverter.GetBytes((int)raw) : bitpix == -32 ? BitConverter.GetBytes((float)raw) : BitConverter.GetBytes(raw);
                    // BitConverter writes in the machine's byte order; the reverse turns
                    // little-endian output into the big-endian order FITS data uses.
                    Array.Reverse(bytes);
                    file.Write(bytes);
                }
            }
        }

        [Fact]
        public void FitsReadsEveryBitpixAndViewerShowsIt()
        {
            string path = Path.Combine(Path.GetTempPath(), "alradex-" + Guid.NewGuid() + ".fits");
            // With bzero 10 and bscale 2 these give raw values 0, 1, 2, 50, 100 and 120, all of
            // which fit in a BITPIX 8 byte.
            double[] values = { 10, 12, 14, 110, 210, 250 };
            try
            {
                foreach (int bitpix in new[] { 8, 16, 32, -32, -64 })
                {
                    // The same file is rewritten for each BITPIX; width 3 with six values makes a
                    // 3 x 2 image.
                    WriteFits(path, bitpix, 3, 10, 2, values);
                    var image = new FitsImage(path);
                    Assert.Equal((3, 2), (image.Width, image.Height));
                    // PixelsYX is indexed [y, x], and enumerating a 2-D array goes row by row, so
                    // the values come back in file order.
                    Assert.Equal(values, image.PixelsYX.Cast<double>());
                }
                // The last file written is BITPIX -64. Element [1, 0] is the fourth value, the
                // first pixel of the second row.
                Assert.Equal(110, new FitsImage(path).PixelsYX[1, 0]);

                using (var viewer = new FitsViewControl())
                {
                    var image = new FitsImage(path);
                    viewer.SetFitsImage(image);
                    var stats = image.BasicStats();
                    Assert.Equal(values.Average(), stats.Mean, 9);
                    // The viewer's default black level is the mean minus three standard
                    // deviations.
                    Assert.Equal(stats.Mean - 3 * stats.StdDev, viewer.BlackLevel);
                    // The asserted reds fit (v - black) * 256 / (white - black). With black 10 and
                    // white 266 that is v - 10, so 10 gives 0, 110 gives 100 and 250 gives 240.
                    viewer.SetBlackWhiteLevels(10, 266);
                    var bitmap = TestUtil.Field<Bitmap>(viewer, "_fitsBitmap");
                    Assert.Equal(new[] { 0, 100, 240 }, new[] { bitmap.GetPixel(0, 0), bitmap.GetPixel(0, 1), bitmap.GetPixel(2, 1) }.Select(c => (int)c.R));
                }
                // A 2880-byte block of plain text is not a FITS header, so the reader must throw
                // InvalidDataException.
                File.WriteAllText(path, "not a FITS file".PadRight(2880));
                Assert.Throws<InvalidDataException>(() => new FitsImage(path));
            }
            finally
            {
                // The temp file is deleted even when an assertion fails.
                File.Delete(path);
            }
        }

        [Fact]
        public void FloatImageLevelsAndTransposedBitmap()
        {
            // Data[x, y]: a 3 x 2 image whose value is 10 x + y.
            var data = new float[3, 2];
            for (int x = 0; x < 3; x++)
                for (int y = 0; y < 2; y++)
                    data[x, y] = 10 * x + y;
            using (var viewer = new FitsViewControl())
            using (var info = new FitsViewMouseInfoForm(viewer))
            {
                // N1 is the x size and N2 the y size of Data[x, y].
                viewer.SetSrsImage(new ImageLib.ImageType { N1 = 3, N2 = 2, Data = data });
                // 10 % and 95 % of the sorted values 0 1 10 11 20 21.
                Assert.Equal((0.0, 20.0), (viewer.BlackLevel, viewer.WhiteLevel));
                var bitmap = TestUtil.Field<Bitmap>(viewer, "_fitsBitmap");
                // The bitmap is 2 wide and 3 high, so the float image's first index becomes the
                // bitmap's row and the image is drawn transposed.
                Assert.Equal((2, 3), (bitmap.Width, bitmap.Height));
                // Pixel (1, 1) is Data[1, 1] = 11. With black 0 and white 20, its red is (int)(11
                // * 12.8) = 140.
                Assert.Equal((int)(11 * 256.0 / 20), bitmap.GetPixel(1, 1).R);

                // Image point (2.5, 1.2) lies in the pixel holding Data[2, 1] = 21.
                TestUtil.Call(info, "FitsViewControl_MouseMoveOnImage", 2.5, 1.2);
                Assert.Contains("Intensity: 21", TestUtil.Field<TextBox>(info, "textBoxInfo").Text);
            }
        }
    
        [Fact]
        public void HorizonEditorDrawsLinesAndFlatLines()
        {
            using (var editor = new ucHorizonEditor())
            {
                // At maps an altitude and azimuth to an editor pixel through the private
                // AltAzToXY, so the mouse events below can be written in sky coordinates.
                Point At(double alt, double az) => (Point)TestUtil.Call(editor, "AltAzToXY", alt, az);
                void Mouse(string what, Point p) => TestUtil.Call(editor, "UcHorizonEditor_Mouse" + what, editor, new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));

                // Lines: each move replaces the line drawn by the one before.
                editor.DrawMode = HorizonDrawMode.Lines;
                // The line that remains runs from (alt 0, az 10) to (alt 20, az 50). At az 30,
                // halfway along, it gives about 10 degrees, and the replaced line toward az 100
                // leaves nothing at az 80.
                Mouse("Down", At(0, 10));
                Mouse("Move", At(40, 100));
                Mouse("Move", At(20, 50));
                Mouse("Up", At(20, 50));
                Assert.InRange(editor.LocalHorizon.GetAltitudeDegs(30), 9, 11);
                Assert.Equal(0, editor.LocalHorizon.GetAltitudeDegs(80));

                // Flat line: the altitude of the press point, wherever the mouse goes up or down;
                // a line across North wraps to the start of the profile.
                editor.DrawMode = HorizonDrawMode.FlatLine;
                // The press at alt 30, az 340 sets the height, and the release at az 370, 10
                // degrees past North, ends the line. So az 350 and az 5 are at 30, while az 30,
                // beyond the end, keeps the 10 from the first line.
                Mouse("Down", At(30, 340));
                Mouse("Move", At(70, 370));
                Mouse("Up", At(70, 370));
                Assert.InRange(editor.LocalHorizon.GetAltitudeDegs(350), 29, 31);
                Assert.InRange(editor.LocalHorizon.GetAltitudeDegs(5), 29, 31);
                Assert.InRange(editor.LocalHorizon.GetAltitudeDegs(30), 9, 11);
            }
        }
    
        [Fact]
        public void PlateSolveProgressShowsStagesAndResult()
        {
            // The solver's stage flags are set by hand to the star-matching stage with 42 stars
            // extracted.
            var solver = new BackgroundPlateSolver { IsLoaded = true, IsExtracted = true, NumExtractedStars = 42, IsMatching = true };
            using (var control = new ucPlateSolveProgress { BackgroundPlateSolver = solver })
            {
                string Text(string label) => TestUtil.Field<Label>(control, label).Text;
                // UpdateGui is invoked directly to refresh the labels from the solver's current
                // state.
                TestUtil.Call(control, "UpdateGui");
                Assert.Equal("42 stars found", Text("labelIdentifyingStarsResult"));
                Assert.True(TestUtil.Field<Label>(control, "labelFindingMatch").Font.Bold);
                Assert.Equal("", Text("labelRa"));

                solver.IsMatching = false;
                solver.IsFinished = true;
                TestUtil.Call(control, "UpdateGui");
                // Being finished without FoundMatch reports failure and leaves the results box
                // disabled.
                Assert.Equal("Match failed", Text("labelMatchFoundResult"));
                Assert.False(TestUtil.Field<GroupBox>(control, "groupBoxResults").Enabled);

                solver.FoundMatch = true;
                solver.NumMatchedStars = 17;
                // RA of pi/2 is 6 hours and Dec of -pi/6 is -30 degrees. They show as
                // space-separated sexagesimal values with one decimal.
                solver.CenterRaRad2000 = Math.PI / 2;
                solver.CenterDecRad2000 = -Math.PI / 6;
                solver.MatchedArcsecPerPixel = 0.63;
                TestUtil.Call(control, "UpdateGui");
                Assert.Equal("17 stars matched", Text("labelMatchFoundResult"));
                Assert.Equal(("06 00 00.0", "-30 00 00.0"), (Text("labelRa"), Text("labelDec")));
                Assert.Equal("0.630 arcsec per pixel", Text("labelPixelScale"));
                // Once the solve has finished, the matching label is no longer bold.
                Assert.False(TestUtil.Field<Label>(control, "labelFindingMatch").Font.Bold);
            }
        }
    
        [Fact]
        public void ImageOrientationTurnsNorthAndFlipsEast()
        {
            using (var control = new ucImageOrientation { Size = new Size(100, 100), BackColor = Color.White })
            using (var bitmap = new Bitmap(100, 100))
            {
                // Without the flip the position angle turns north clockwise.
                control.SetFieldOrientation(new FieldOrientation { AngleFromNorthToUpIncreasingNorthToEast = Angle.FromDegs(30) });
                // A 30 degree position angle gives a rotation of -30, with counter-clockwise
                // counted as positive.
                Assert.Equal(-30.0, control.NorthRotationCcwDegs, 9);
                Assert.False(control.EastIsCwFromNorth);

                // Flipped, 90 degrees: north points left and east, clockwise from it, up.
                control.SetPositionAngleAndFlip(90, true);
                using (var g = Graphics.FromImage(bitmap))
                    TestUtil.Call(control, "UcImageOrientation_Paint", control, new PaintEventArgs(g, new Rectangle(0, 0, 100, 100)));
                // In the 100 x 100 control, (30, 50) is left of centre on the red north arrow and
                // (50, 30) is above centre on the green east arrow. (50, 70), below centre, stays
                // the white background.
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(30, 50).ToArgb());
                Assert.Equal(Color.LimeGreen.ToArgb(), bitmap.GetPixel(50, 30).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(50, 70).ToArgb());
            }
        }
    
        [Fact]
        public void VirtualEyepieceShowsTheZenithStarsAndSaysWhatIsMissing()
        {
            // Vega at the zenith; a UCAC4 star of mag 12.345 200" east of it, in zone 645 (+38.8 degs).
            var vega = new TalviRen.Catalogs.BrightStarCatalog();
            vega.Load();
            var star = vega.Stars.Single(s => s.Name == "Vega");
            // Vega's J2000 position is carried to the current epoch. Setting the latitude to that
            // declination puts Vega on the zenith circle.
            var now = new RaDec(star.Ra2000, star.Dec2000).J2000ToNow();
            string dir = Path.Combine(Paths.ZenbeTroHomeDir, "UCAC4");
            Directory.CreateDirectory(dir);
            // Every zone file from z001 to z900 is created empty; z645 is then rewritten with the
            // single star record.
            for (int zone = 1; zone <= 900; zone++)
                File.WriteAllBytes(Path.Combine(dir, string.Format("z{0:000}", zone)), new byte[0]);
            var record = new byte[78];
            // The 78-byte record holds RA in milliarcseconds at offset 0, Dec + 90 degrees in
            // milliarcseconds at 4, and the magnitude in millimagnitudes at 8. Dividing the 200
            // arcseconds by cos(Dec) turns the eastward sky offset into an RA offset.
            BitConverter.GetBytes((int)((star.Ra2000.Degs + 200.0 / 3600.0 / Math.Cos(star.Dec2000.Rads)) * 3600000.0)).CopyTo(record, 0);
            BitConverter.GetBytes((int)((star.Dec2000.Degs + 90.0) * 3600000.0)).CopyTo(record, 4);
            BitConverter.GetBytes((short)12345).CopyTo(record, 8);
            File.WriteAllBytes(Path.Combine(dir, "z645"), record);

            using (var control = new ucVirtualEyepiece { Size = new Size(200, 200), Latitude = now.Dec })
            using (var bitmap = new Bitmap(200, 200))
            {
                // The longitude is Vega's RA minus the sidereal time at longitude zero for the
                // current Julian day, which gives Vega an hour angle of zero.
                control.Longitude = Angle.FromRads(now.Ra.Rads - AstroTime.LocalSiderealTime(AstroTime.JulianDay(), Angle.Zero).Rads);
                // At 10 arcsec per pixel, 200 arcseconds is 20 pixels. The star is drawn at x 80,
                // east to the left of Vega at the centre (100, 100).
                control.StarField.ArcsecPerPixel = 10;
                using (var g = Graphics.FromImage(bitmap))
                    TestUtil.Call(control, "ucVirtualEyepiece_Paint", control, new PaintEventArgs(g, new Rectangle(0, 0, 200, 200)));
                // A null message means the UCAC4 zones loaded without error.
                Assert.Null(control.StarField.Uc4LoadFailedMessage);
                // Grey is 255 - 255 * mag / 20: Vega (0.03) 254, the UCAC4 star 97.
                Assert.Equal((254, 97), (bitmap.GetPixel(100, 100).R, bitmap.GetPixel(80, 100).R));

                // Without the zone file the bright stars still show and the field says what is missing.
                File.Delete(Path.Combine(dir, "z645"));
                // Create rebuilds the star list without painting, now that the zone file is gone.
                var stars = control.StarField.Create();
                Assert.Contains("z645", control.StarField.Uc4LoadFailedMessage);
                var shown = stars.Single(s => s.Name == "Vega");
                // Its proper motion since J2000 takes it about a pixel north-east.
                Assert.InRange(shown.X, 98.0, 101.0);
                Assert.InRange(shown.Y, 98.0, 101.0);
            }
        }

        [Fact]
        public void BlackWhiteFormAndViewerKeepLevelsInStep()
        {
            using (var viewer = new FitsViewControl())
            {
                // The menu handler returns after opening the form, so the form can be found among
                // the open forms.
                TestUtil.Call(viewer, "toolStripMenuItemSetBlackWhite_Click", viewer, EventArgs.Empty);
                using (var form = Application.OpenForms.OfType<BlackWhiteAdjustForm>().Single())
                {
                    // The viewer's levels show in the form, also when they change later.
                    Assert.Equal((100.0, 1500.0), (form.BlackLevel, form.WhiteLevel));
                    viewer.SetBlackWhiteLevels(20, 300);
                    Assert.Equal((20.0, 300.0), (form.BlackLevel, form.WhiteLevel));

                    // The user's change reaches the viewer at once with auto-apply, else on Apply.
                    var white = TestUtil.Field<ucDoubleUpDown>(TestUtil.Field<ucAdjustableValue>(form, "adjustableWhite"), "upDown");
                    white.Value = 400;
                    Assert.Equal((20.0, 400.0), (viewer.BlackLevel, viewer.WhiteLevel));
                    form.AutoApply = false;
                    white.Value = 500;
                    // With AutoApply off, the change stays in the form until the Apply handler
                    // runs.
                    Assert.Equal(400.0, viewer.WhiteLevel);
                    TestUtil.Call(form, "ButtonApplyHistogram_Click", form, EventArgs.Empty);
                    Assert.Equal(500.0, viewer.WhiteLevel);
                    form.Close();
                }
            }
        }

        [Fact]
        public void UpDownAdjustStepsTheDigitLeftOfTheCaret()
        {
            using (var box = new TextBox())
            {
                // The adjustment hooks the box's key handling, so OnKeyDown is raised directly on
                // the box.
                AltaNix.UpDownAdjust.EnableUpDownNumberAdjustment(box);
                void Press(Keys key, string text, int caret)
                {
                    box.Text = text;
                    box.SelectionStart = caret;
                    TestUtil.Call(box, "OnKeyDown", new KeyEventArgs(key));
                }
                // Caret 2 in 12.5 sits just right of the units digit, so Up adds 1 and gives 13.5.
                Press(Keys.Up, "12.5", 2);
                Assert.Equal("13.5", box.Text);
                // A caret in the leading blanks or past the number changes nothing.
                Press(Keys.Up, " 7", 0);
                Assert.Equal(" 7", box.Text);
                // Caret 4 is the end of 2e-3, so Down leaves the text as it is.
                Press(Keys.Down, "2e-3", 4);
                Assert.Equal("2e-3", box.Text);
            }
        }

        [Fact]
        public void DirectionButtonsReportAnArrowKeyPressAndRelease()
        {
            using (var buttons = new ucDirectionButtons())
            {
                var events = new List<string>();
                buttons.DirectionMouseDown += (sender, direction) => events.Add("down " + direction);
                buttons.DirectionMouseUp += (sender, direction) => events.Add("up " + direction);
                // An arrow key must be marked as an input key in PreviewKeyDown; otherwise
                // WinForms uses it to move focus instead of passing it to the button.
                var preview = new PreviewKeyDownEventArgs(Keys.Up);
                TestUtil.Call(buttons.buttonUp, "OnPreviewKeyDown", preview);
                Assert.True(preview.IsInputKey);
                TestUtil.Call(buttons.buttonUp, "OnKeyDown", new KeyEventArgs(Keys.Up));
                TestUtil.Call(buttons.buttonUp, "OnKeyUp", new KeyEventArgs(Keys.Up));
                // The press and the release each raise one event naming Up, in that order.
                Assert.Equal(new[] { "down Up", "up Up" }, events);
            }
        }
    }
}
