using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using findye2.Properties;
using Xunit;

namespace findye2.Tests
{
	public class AutoDyeTests : UiTest
	{
		private static readonly Color[] Slots = { Color.FromArgb(200, 10, 10), Color.FromArgb(10, 200, 10), Color.FromArgb(10, 10, 200) };

		private int partClicks;

		private int dyeClicks;

		private frmAutoDye OpenAutoDye(int part, bool limit, int count)
		{
			StoreSettings(part, limit, count);
			return this.Open(new frmAutoDye());
		}

		private static void StoreSettings(int part, bool limit, int count)
		{
			Settings.Default.auto_part = part;
			Settings.Default.auto_r = 10;
			Settings.Default.auto_g = 20;
			Settings.Default.auto_b = 30;
			Settings.Default.auto_range = 40;
			Settings.Default.auto_color = 2;
			Settings.Default.auto_limit = limit;
			Settings.Default.auto_limit_count = count;
			Settings.Default.Save();
		}

		/// <summary>
		/// dye_wall at (20, 20); the upper part at (144, 81) from it with its three swatches at the
		/// cursor's offsets, and the dye button at (90, 400).
		/// </summary>
		private void ShowDyeWall()
		{
			Form canvas = this.Canvas(new Rectangle(20, 20, 300, 450), Color.FromArgb(60, 100, 140),
				Spot(0, 0, 16, 16, Color.FromArgb(0, 255, 255)), Spot(140, 77, 9, 9, Color.Gray), Spot(86, 396, 9, 9, Color.Gray),
				Spot(163, 100, 3, 3, Slots[0]), Spot(183, 100, 3, 3, Slots[1]), Spot(203, 100, 3, 3, Slots[2]));
			canvas.Controls[1].MouseDown += (sender, e) => this.partClicks++;
			canvas.Controls[2].MouseDown += (sender, e) => this.dyeClicks++;
		}

		private static void SetTarget(frmAutoDye form, Color target)
		{
			RGBInput input = Get<RGBInput>(form, "rgbInput");
			input.numRed.Value = target.R;
			input.numGreen.Value = target.G;
			input.numBlue.Value = target.B;
		}

		[Fact]
		public void OpenRestoresEverySettingAndWritesNoneBack()
		{
			int changes = 0;
			PropertyChangedEventHandler count = (sender, e) => changes++;
			StoreSettings(3, false, 7);
			Settings.Default.PropertyChanged += count;
			frmAutoDye form;
			try
			{
				form = this.Open(new frmAutoDye());
			}
			finally
			{
				Settings.Default.PropertyChanged -= count;
			}
			Assert.Equal(0, changes);
			Assert.Equal(3, Convert.ToInt32(Get<object>(form, "part")));
			RGBInput input = Get<RGBInput>(form, "rgbInput");
			Assert.Equal(new decimal[] { 10, 20, 30 }, new[] { input.numRed.Value, input.numGreen.Value, input.numBlue.Value });
			Assert.Equal(40, Get<PictureBox>(form, "pnlDone").Width);
			Assert.Equal("40", Get<Label>(form, "lblRange").Text);
			Assert.True(Get<RadioButton>(form, "radCommon").Checked);
			Assert.False(Get<CheckBox>(form, "cheLimited").Checked);
			Assert.Equal(7, Get<NumericUpDown>(form, "nUpDownTime").Value);
		}

		[Fact]
		public void EachControlSavesItsSettingAndTheRangeStopsAt200()
		{
			frmAutoDye form = this.OpenAutoDye(0, true, 50);
			string[] pictures = { "picHat", "picHair", "picCloth", "picCheck", "picGoggle", "picGummy", "picFace" };
			int[] parts = { 0, 1, 2, 5, 3, 6, 4 };
			for (int i = 0; i < pictures.Length; i++)
			{
				Pump(600); // apart enough not to make a double click
				Click(Get<PictureBox>(form, pictures[i]));
				Settings.Default.Reload();
				Assert.Equal(parts[i], Settings.Default.auto_part);
				Assert.Equal(parts[i], Convert.ToInt32(Get<object>(form, "part")));
			}
			Click(Get<RadioButton>(form, "radOrange"));
			Click(Get<CheckBox>(form, "cheLimited"));
			Get<NumericUpDown>(form, "nUpDownTime").Value = 9;
			Panel bar = Get<Panel>(form, "panel1");
			ClickAt(bar, 150, 9);
			Assert.Equal("150", Get<Label>(form, "lblRange").Text);
			Settings.Default.Reload();
			Assert.Equal(1, Settings.Default.auto_color);
			Assert.False(Settings.Default.auto_limit);
			Assert.Equal(9, Settings.Default.auto_limit_count);
			Assert.Equal(150, Settings.Default.auto_range);

			Drag(bar, 190, 9, 80, 0);
			Assert.Equal(200, Get<PictureBox>(form, "pnlDone").Width);
			Assert.Equal("200", Get<Label>(form, "lblRange").Text);
		}

		[Fact]
		public void PageUpDyesUntilTheChosenSlotMatchesTheTargetExactlyAtRangeZero()
		{
			frmAutoDye form = this.OpenAutoDye(0, true, 3);
			this.ShowDyeWall();
			Get<RadioButton>(form, "radOrange").Checked = true;
			Get<PictureBox>(form, "pnlDone").Width = 0;
			SetTarget(form, Slots[1]);
			Xdo("key Prior");
			Assert.True(Until(() => this.partClicks > 0 && !Get<BackgroundWorker>(form, "bgwork").IsBusy, 40000));
			Assert.Equal(3, this.partClicks);
			Assert.Equal(2, this.dyeClicks);
			Settings.Default.Reload();
			Assert.Equal(new[] { 10, 200, 10 }, new[] { Settings.Default.auto_r, Settings.Default.auto_g, Settings.Default.auto_b });
		}

		[Fact]
		public void WithoutALimitTheRunGoesOnUntilPageDown()
		{
			frmAutoDye form = this.OpenAutoDye(0, false, 3);
			this.ShowDyeWall();
			SetTarget(form, Color.FromArgb(1, 2, 3));
			Xdo("key Prior");
			Assert.True(Until(() => this.dyeClicks == 2, 5000));
			Xdo("key Next");
			Assert.True(Until(() => !Get<BackgroundWorker>(form, "bgwork").IsBusy, 3000));
			Pump(500);
			Assert.Equal(2, this.partClicks);
		}

		[Fact]
		public void ReadSettingsTakesLimitSlotTargetAndRangeFromTheWindow()
		{
			frmAutoDye form = this.OpenAutoDye(0, true, 7);
			Type stateType = typeof(frmAutoDye).GetNestedType("WorkerState", BindingFlags.NonPublic);
			Func<object> read = () =>
			{
				object state = Activator.CreateInstance(stateType);
				stateType.GetField("Owner").SetValue(state, form);
				stateType.GetMethod("ReadSettings").Invoke(state, null);
				return state;
			};
			SetTarget(form, Color.FromArgb(1, 2, 3));
			Get<PictureBox>(form, "pnlDone").Width = 33;
			string[] radios = { "radRed", "radOrange", "radCommon" };
			for (int slot = 0; slot < 3; slot++)
			{
				Get<RadioButton>(form, radios[slot]).Checked = true;
				object state = read();
				Assert.Equal(slot, stateType.GetField("ColorIndex").GetValue(state));
				Assert.Equal(7, stateType.GetField("StepCount").GetValue(state));
				Assert.Equal(33, stateType.GetField("Tolerance").GetValue(state));
				Assert.Equal(Color.FromArgb(1, 2, 3), stateType.GetField("TargetColor").GetValue(state));
			}
			Get<CheckBox>(form, "cheLimited").Checked = false;
			Assert.Equal(int.MaxValue, stateType.GetField("StepCount").GetValue(read()));
		}

		[Fact]
		public void WindowDragsAndXClosesIt()
		{
			frmAutoDye form = this.OpenAutoDye(0, true, 50);
			Point start = form.Location;
			Drag(form, 500, 200, -40, 20);
			Assert.Equal(new Point(start.X - 40, start.Y + 20), form.Location);
			Get<KeyboardHook>(form, "hook").Dispose();
			RaiseClick(Get<Label>(form, "lblClose"));
			Assert.True(form.IsDisposed);
		}
	}
}
