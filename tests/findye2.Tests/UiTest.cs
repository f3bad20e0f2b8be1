using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace findye2.Tests
{
	/// <summary>
	/// Opens the program's windows on this thread under X, pumps their messages, and drives the
	/// real pointer and keyboard with xdotool. Settings go to a data folder of the tests' own.
	/// </summary>
	public abstract class UiTest : IDisposable
	{
		private readonly List<Form> forms = new List<Form>();

		static UiTest()
		{
			string data = Path.Combine(Path.GetTempPath(), "findye2-tests-" + Process.GetCurrentProcess().Id);
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
		}

		protected T Open<T>(T form) where T : Form
		{
			this.forms.Add(form);
			form.Show();
			Pump(300);
			return form;
		}

		/// <summary>
		/// A borderless window at bounds, in back colour, with each spot painted in its colour.
		/// </summary>
		protected Form Canvas(Rectangle bounds, Color back, params Tuple<Rectangle, Color>[] spots)
		{
			Form canvas = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Bounds = bounds, BackColor = back };
			foreach (Tuple<Rectangle, Color> spot in spots)
			{
				canvas.Controls.Add(new Panel { Bounds = spot.Item1, BackColor = spot.Item2 });
			}
			return this.Open(canvas);
		}

		protected static Tuple<Rectangle, Color> Spot(int x, int y, int width, int height, Color color)
		{
			return Tuple.Create(new Rectangle(x, y, width, height), color);
		}

		protected static void Pump(int milliseconds)
		{
			Until(() => false, milliseconds);
		}

		/// <summary>
		/// Pumps messages until the condition holds; false if it did not within the time.
		/// </summary>
		protected static bool Until(Func<bool> condition, int milliseconds)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (watch.ElapsedMilliseconds < milliseconds)
			{
				Application.DoEvents();
				if (condition())
				{
					return true;
				}
				Thread.Sleep(1);
			}
			return condition();
		}

		protected static void Xdo(string arguments)
		{
			using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }))
			{
				xdotool.WaitForExit();
			}
			Pump(150);
		}

		protected static Point ScreenPoint(Control control, int x, int y)
		{
			return control.PointToScreen(new Point(x, y));
		}

		protected static void ClickAt(Control control, int x, int y)
		{
			Point point = ScreenPoint(control, x, y);
			Xdo("mousemove " + point.X + " " + point.Y + " click 1");
		}

		/// <summary>
		/// Presses the left button at (x, y) of control, moves it by (dx, dy) and lets it go.
		/// </summary>
		protected static void Drag(Control control, int x, int y, int dx, int dy)
		{
			Point from = ScreenPoint(control, x, y);
			Xdo("mousemove " + from.X + " " + from.Y + " mousedown 1 mousemove " + (from.X + dx) + " " + (from.Y + dy) + " mouseup 1");
		}

		/// <summary>
		/// A closed window has let its hotkey go: a new hook takes the key and hears it.
		/// </summary>
		protected static void AssertHotkeyReleased(Keys key, string xdotoolKey)
		{
			using (KeyboardHook hook = new KeyboardHook())
			{
				Keys pressed = Keys.None;
				hook.RegisterHotKey(ModifierKeys.None, key);
				hook.KeyPressed += (sender, e) => pressed = e.Key;
				Xdo("key " + xdotoolKey);
				Assert.True(Until(() => pressed == key, 2000));
			}
		}

		protected static void Click(Control control)
		{
			ClickAt(control, control.Width / 2, control.Height / 2);
		}

		/// <summary>
		/// Raises a control's Click as a press would: for labels whose hidden text leaves them no width.
		/// </summary>
		protected static void RaiseClick(Control control)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
			Pump(150);
		}

		protected static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		public void Dispose()
		{
			foreach (Form form in this.forms.Where(form => !form.IsDisposed))
			{
				if (form is frmAutoDye)
				{
					// frmAutoDye keeps its hotkeys when it closes; the next test needs them.
					Get<KeyboardHook>(form, "hook").Dispose();
				}
				form.Close();
				form.Dispose();
			}
			Pump(100);
		}
	}
}
