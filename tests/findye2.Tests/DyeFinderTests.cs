using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using findye2.Properties;
using Xunit;

namespace findye2.Tests
{
	public class DyeFinderTests : UiTest
	{
		// Palette rows: 0 빨강, 2 노랑, 3 초록, 4 파랑, 6 보라; 노랑 is unchecked.
		private const string UseColor = "110111111111";

		private static readonly Color Back = Color.FromArgb(60, 100, 140);

		// The canvas is at (20, 20) with dye_icon at its top-left, so the scan starts at (20, 74) and
		// the six preview pixels stand at (30, 305) from there, offset as DyeFinder reads them.
		private static readonly Point ScanStart = new Point(20, 74);

		private static readonly Point[] PreviewPixels = { new Point(31, 360), new Point(114, 364), new Point(191, 362), new Point(31, 390), new Point(114, 390), new Point(191, 390) };

		private DyeFinder OpenFinder(int love, int range, int speed)
		{
			Settings.Default.usecolor = UseColor;
			Settings.Default.love = love;
			Settings.Default.range = range;
			Settings.Default.speed = speed;
			Settings.Default.delay = 1;
			Settings.Default.Save();
			return this.Open(new DyeFinder());
		}

		private void ShowDyeWindow(Color[] preview, params Tuple<Rectangle, Color>[] more)
		{
			Tuple<Rectangle, Color>[] pixels = preview.Select((color, i) => Spot(PreviewPixels[i].X - 1, PreviewPixels[i].Y - 1, 3, 3, color)).ToArray();
			this.Canvas(new Rectangle(20, 20, 290, 440), Back, new[] { Spot(0, 0, 16, 16, Color.FromArgb(255, 0, 255)) }.Concat(pixels).Concat(more).ToArray());
		}

		private static ListView.ListViewItemCollection Search(DyeFinder finder, int mode, int expected)
		{
			Get<ComboBox>(finder, "cb").SelectedIndex = mode;
			ListView results = Get<ListView>(finder, "listView1");
			results.Items.Clear();
			Xdo("key Home");
			Assert.True(Until(() => !Get<BackgroundWorker>(finder, "bgW").IsBusy && results.Items.Count > 0, 60000));
			Assert.Equal(expected, results.Items.Count);
			return results.Items;
		}

		private static Point Position(ListViewItem item)
		{
			return ((DyeFinder.Pick)item.Tag).Position;
		}

		[Fact]
		public void OpenFillsThePaletteAndRestoresTheBarsAndDelay()
		{
			DyeFinder finder = this.OpenFinder(4, 20, 10);
			ListView palette = Get<ListView>(finder, "lv");
			Assert.Equal(Resources2Rows(), palette.Items.Cast<ListViewItem>().Select(item => (string)item.Tag).ToArray());
			Assert.Equal(UseColor, string.Concat(palette.Items.Cast<ListViewItem>().Select(item => item.Checked ? "1" : "0")));
			Assert.Equal(Color.FromArgb(255, 255, 0).ToArgb(), palette.Items[2].BackColor.ToArgb());
			Assert.Equal("4", Get<Label>(finder, "lbLoveButton").Text);
			Assert.Equal("20", Get<Label>(finder, "lbRangeButton").Text);
			Assert.Equal("10", Get<Label>(finder, "lbSpeedButton").Text);
			Assert.Equal(1, Get<int>(finder, "click_delay"));
			Settings.Default.Reload();
			Assert.Equal(new[] { 4, 20, 10 }, new[] { Settings.Default.love, Settings.Default.range, Settings.Default.speed });
		}

		private static string[] Resources2Rows()
		{
			return AutoTrade.Support.Resources2.Colors.Split('\n').Select(row => row.Split('/')[3]).ToArray();
		}

		[Fact]
		public void PaletteButtonsAndRowSelectionChangeChecksAndSaveThem()
		{
			DyeFinder finder = this.OpenFinder(3, 12, 8);
			ListView palette = Get<ListView>(finder, "lv");
			Click(Get<Label>(finder, "btSelectAll"));
			Settings.Default.Reload();
			Assert.Equal("111111111111", Settings.Default.usecolor);
			Click(Get<Label>(finder, "btRevert"));
			Settings.Default.Reload();
			Assert.Equal("000000000000", Settings.Default.usecolor);
			palette.Items[4].Selected = true;
			Assert.True(palette.Items[4].Checked);
			Settings.Default.Reload();
			Assert.Equal("000010000000", Settings.Default.usecolor);
		}

		[Fact]
		public void BarsSetLoveRangeAndSpeedAndStopAtTheirEnd()
		{
			DyeFinder finder = this.OpenFinder(3, 12, 8);
			ClickAt(Get<Panel>(finder, "quater_bg"), 300, 9);
			ClickAt(Get<Panel>(finder, "memory_bg"), 100, 9);
			ClickAt(Get<Panel>(finder, "speed_bg"), 200, 9);
			Assert.Equal(new[] { "4", "20", "10" }, new[] { "lbLoveButton", "lbRangeButton", "lbSpeedButton" }.Select(name => Get<Label>(finder, name).Text).ToArray());
			Settings.Default.Reload();
			Assert.Equal(new[] { 4, 20, 10 }, new[] { Settings.Default.love, Settings.Default.range, Settings.Default.speed });

			Panel love = Get<Panel>(finder, "quater_bg");
			Drag(love, 400, 9, 150, 0);
			Assert.Equal(love.Width, Get<PictureBox>(finder, "quater_area").Width);
			Assert.Equal("6", Get<Label>(finder, "lbLoveButton").Text);

			ClickAt(Get<Panel>(finder, "speed_bg"), 5, 9); // speed 0 would never end a scan
			Assert.Equal("1", Get<Label>(finder, "lbSpeedButton").Text);
			Settings.Default.Reload();
			Assert.Equal(1, Settings.Default.speed);
		}

		private decimal ChooseDelay(DyeFinder finder, bool ok, decimal delay)
		{
			decimal shown = -1;
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += (sender, e) =>
			{
				frmSpeedSetting dialog = Application.OpenForms.OfType<frmSpeedSetting>().FirstOrDefault();
				if (dialog == null)
				{
					return;
				}
				timer.Stop();
				NumericUpDown number = Get<NumericUpDown>(dialog, "numSpeed");
				shown = number.Value;
				number.Value = delay;
				Get<Button>(dialog, ok ? "btnOK" : "btnCancel").PerformClick();
			};
			timer.Start();
			Click(Get<Label>(finder, "btDelay"));
			Assert.True(Until(() => shown >= 0 && !Application.OpenForms.OfType<frmSpeedSetting>().Any(), 10000));
			timer.Dispose();
			return shown;
		}

		[Fact]
		public void DelayDialogOkSetsAndSavesTheDelay()
		{
			DyeFinder finder = this.OpenFinder(3, 12, 8);
			this.ChooseDelay(finder, true, 9);
			Assert.Equal(9, Get<int>(finder, "click_delay"));
			Settings.Default.Reload();
			Assert.Equal(9, Settings.Default.delay);
		}

		[Fact]
		public void DelayDialogOpensWithTheDelayAndCancelKeepsIt()
		{
			DyeFinder finder = this.OpenFinder(3, 12, 8);
			Assert.Equal(1, this.ChooseDelay(finder, false, 9));
			Assert.Equal(1, Get<int>(finder, "click_delay"));
		}

		[Fact]
		public void HomeListsEachPointWhosePreviewMatchesLoveCheckedColoursWithinRange()
		{
			DyeFinder finder = this.OpenFinder(3, 12, 23);
			// 빨강 off by the range, 파랑 off by one more, 노랑 unchecked, 초록 and 보라 exact.
			this.ShowDyeWindow(new[] { Color.FromArgb(243, 0, 0), Color.FromArgb(0, 0, 242), Color.FromArgb(255, 255, 0), Color.FromArgb(0, 160, 0), Color.FromArgb(128, 0, 160), Back });
			ListView.ListViewItemCollection results = Search(finder, 0, 80);
			Assert.All(results.Cast<ListViewItem>(), item => Assert.Equal("빨강,초록,보라", item.Text));
			Assert.Equal(ScanStart, Position(results[0]));
			Assert.Equal(new Point(ScanStart.X + 23, ScanStart.Y), Position(results[1]));
			Assert.Equal(new Point(1279, 1023), Cursor.Position); // the last of the four corners clicked at the end
		}

		[Fact]
		public void ReverseAndQuarterModesScanTheirOwnPoints()
		{
			DyeFinder finder = this.OpenFinder(1, 12, 23);
			this.ShowDyeWindow(new[] { Color.FromArgb(255, 0, 0), Back, Back, Back, Back, Back });
			Assert.Equal(new Point(ScanStart.X + 170, ScanStart.Y + 216), Position(Search(finder, 1, 80)[0]));
			ListView.ListViewItemCollection quarter = Search(finder, 2, 80);
			Assert.Equal(new[] { new Point(0, 0), new Point(127, 0), new Point(0, 127), new Point(127, 127), new Point(23, 0) },
				quarter.Cast<ListViewItem>().Take(5).Select(item => new Point(Position(item).X - ScanStart.X, Position(item).Y - ScanStart.Y)).ToArray());
		}

		[Fact]
		public void WhiteAndBlackModesListPointsByLightness()
		{
			DyeFinder finder = this.OpenFinder(2, 12, 23);
			// White shares 104 and 86, black 102 and 93; the threshold is 82 - range = 70. The last is light
			// (then dark) in two channels and far off in the third, so no grey.
			Color[] preview = { Color.FromArgb(240, 240, 240), Color.FromArgb(200, 200, 200), Color.FromArgb(20, 20, 20), Color.FromArgb(40, 40, 40), Color.FromArgb(150, 150, 150), Color.FromArgb(240, 240, 150) };
			Tuple<Rectangle, Color>[] spots = { Spot(100, 154, 2, 2, Color.FromArgb(240, 240, 240)), Spot(150, 154, 2, 2, Color.FromArgb(20, 20, 20)) };
			this.ShowDyeWindow(preview, spots);
			ListView.ListViewItemCollection white = Search(finder, 3, 4);
			Assert.All(white.Cast<ListViewItem>(), item => Assert.Equal("104%,86%", item.Text));
			Assert.Equal(new Point(ScanStart.X + 100, ScanStart.Y + 100), Position(white[0]));
			preview[5] = Color.FromArgb(20, 20, 120);
			this.ShowDyeWindow(preview, spots);
			ListView.ListViewItemCollection black = Search(finder, 4, 4);
			Assert.All(black.Cast<ListViewItem>(), item => Assert.Equal("102%,93%", item.Text));
			Assert.Equal(new Point(ScanStart.X + 150, ScanStart.Y + 100), Position(black[0]));
		}

		[Fact]
		public void RandomModeRunsUntilEnd()
		{
			DyeFinder finder = this.OpenFinder(1, 12, 23);
			this.ShowDyeWindow(new[] { Color.FromArgb(255, 0, 0), Back, Back, Back, Back, Back });
			Get<ComboBox>(finder, "cb").SelectedIndex = 5;
			ListView results = Get<ListView>(finder, "listView1");
			BackgroundWorker worker = Get<BackgroundWorker>(finder, "bgW");
			Xdo("key Home");
			Assert.True(Until(() => results.Items.Count >= 5, 30000));
			Assert.True(worker.IsBusy);
			Xdo("key End");
			Assert.True(Until(() => !worker.IsBusy, 5000));
			int count = results.Items.Count;
			Pump(500);
			Assert.Equal(count, results.Items.Count);
			Assert.All(results.Items.Cast<ListViewItem>(), item => Assert.True(new Rectangle(ScanStart, new Size(255, 255)).Contains(Position(item))));
		}

		[Fact]
		public void HomeWithoutTheDyeIconDoesNothing()
		{
			DyeFinder finder = this.OpenFinder(1, 12, 23);
			Xdo("mousemove 700 900");
			Xdo("key Home");
			Assert.True(Until(() => !Get<BackgroundWorker>(finder, "bgW").IsBusy, 10000));
			Pump(300);
			Assert.Empty(Get<ListView>(finder, "listView1").Items);
			Assert.Equal(new Point(700, 900), Cursor.Position);
		}

		[Fact]
		public void SelectingAResultShowsItsColoursAndDoubleClickOrEnterMovesTheCursor()
		{
			DyeFinder finder = this.OpenFinder(3, 12, 8);
			ListView results = Get<ListView>(finder, "listView1");
			Color[] colors = { Color.FromArgb(1, 2, 3), Color.FromArgb(10, 20, 30), Color.FromArgb(40, 50, 60), Color.FromArgb(70, 80, 90), Color.FromArgb(100, 110, 120), Color.FromArgb(130, 140, 150) };
			results.Items.Add("빨강").Tag = new DyeFinder.Pick(colors[0], colors[1], colors[2], colors[3], colors[4], colors[5], new Point(400, 300));
			results.Items[0].Selected = true;
			for (int i = 0; i < 6; i++)
			{
				hColor view = Get<hColor>(finder, "lbColor" + (i + 1));
				Assert.Equal(colors[i], view.pColor.BackColor);
				Assert.Equal(colors[i].R + ", " + colors[i].G + ", " + colors[i].B, view.lbRGB.Text);
			}
			Rectangle row = results.Items[0].Bounds;
			Point item = ScreenPoint(results, row.X + 20, row.Y + row.Height / 2);
			Xdo("mousemove " + item.X + " " + item.Y + " click --repeat 2 --delay 80 1");
			Assert.Equal(new Point(400, 300), Cursor.Position);
			Xdo("mousemove " + item.X + " " + item.Y);
			Xdo("key Return");
			Assert.Equal(new Point(400, 300), Cursor.Position);
			Click(Get<Label>(finder, "clearAll"));
			Assert.Empty(results.Items);
		}

		[Fact]
		public void WindowDragsWithTheLeftButtonAndXClosesAndReleasesTheHotkeys()
		{
			DyeFinder finder = this.OpenFinder(3, 12, 8);
			Point start = finder.Location;
			Drag(finder, 200, 30, 50, 30);
			Assert.Equal(new Point(start.X + 50, start.Y + 30), finder.Location);
			Click(Get<Label>(finder, "lbClose"));
			Assert.True(finder.IsDisposed);
			AssertHotkeyReleased(Keys.End, "End");
		}
	}
}
