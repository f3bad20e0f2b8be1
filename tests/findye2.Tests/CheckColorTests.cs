using System.Drawing;
using System.Windows.Forms;
using AutoTrade.Support;
using Xunit;

namespace findye2.Tests
{
	public class CheckColorTests : UiTest
	{
		[Fact]
		public void InsertShowsTheThreeColoursBesideTheCursor()
		{
			Color[] colors = { Color.FromArgb(200, 10, 20), Color.FromArgb(30, 190, 40), Color.FromArgb(50, 60, 180) };
			frmCheckColor form = this.Open(new frmCheckColor());
			this.Canvas(new Rectangle(20, 20, 200, 200), Color.FromArgb(60, 100, 140),
				Spot(99, 99, 3, 3, colors[0]), Spot(119, 99, 3, 3, colors[1]), Spot(139, 99, 3, 3, colors[2]));
			Xdo("mousemove 100 100");
			Xdo("key Insert");
			string separator = EmbeddedResources.GetString(670);
			for (int i = 0; i < 3; i++)
			{
				hColor view = Get<hColor>(form, "colorView" + (i + 1));
				Assert.Equal(colors[i], view.pColor.BackColor);
				Assert.Equal(colors[i].R + separator + colors[i].G + separator + colors[i].B, view.lbRGB.Text);
			}
		}

		[Fact]
		public void TopMostBoxDragAndXClosingReleaseTheHotkey()
		{
			frmCheckColor form = this.Open(new frmCheckColor());
			Click(Get<CheckBox>(form, "chkTopMost"));
			Assert.True(form.TopMost);
			Point start = form.Location;
			Drag(form, 200, 120, 30, -20);
			Assert.Equal(new Point(start.X + 30, start.Y - 20), form.Location);
			RaiseClick(Get<Label>(form, "lblClose"));
			Assert.True(form.IsDisposed);
			AssertHotkeyReleased(Keys.Insert, "Insert");
		}

		[Fact]
		public void AmpleColorError404ClearsTheItem()
		{
			AmpleColor item = new AmpleColor();
			item.lItem1.Text = "빨강";
			item.pItem1.BackColor = Color.Red;
			item.vItem1.Text = "255";
			item.Error404();
			Assert.Equal("", item.lItem1.Text);
			Assert.Equal(Color.Transparent, item.pItem1.BackColor);
			Assert.Equal(EmbeddedResources.GetString(1), item.vItem1.Text);
		}
	}
}
