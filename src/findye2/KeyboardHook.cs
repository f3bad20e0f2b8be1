using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace findye2
{
	/// <summary>
	/// Global hotkeys: user32 sends WM_HOTKEY for each registered key to a hidden window, which raises
	/// KeyPressed on the thread that created the hook.
	/// </summary>
	public sealed class KeyboardHook : IDisposable
	{
		private const int WM_HOTKEY = 0x0312;

		[DllImport("user32.dll")]
		private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

		[DllImport("user32.dll")]
		private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

		private readonly HotKeyWindow window;

		private int currentId;

		public event EventHandler<KeyPressedEventArgs> KeyPressed;

		public KeyboardHook()
		{
			this.window = new HotKeyWindow(this);
		}

		public void RegisterHotKey(ModifierKeys modifier, Keys key)
		{
			this.currentId++;
			RegisterHotKey(this.window.Handle, this.currentId, (uint)modifier, (uint)key);
		}

		public void Dispose()
		{
			for (int id = this.currentId; id > 0; id--)
			{
				UnregisterHotKey(this.window.Handle, id);
			}
			this.window.Dispose();
		}

		private sealed class HotKeyWindow : Control
		{
			private readonly KeyboardHook hook;

			public HotKeyWindow(KeyboardHook hook)
			{
				this.hook = hook;
				this.CreateHandle();
			}

			protected override void WndProc(ref Message m)
			{
				if (m.Msg == WM_HOTKEY)
				{
					Keys key = (Keys)(((long)m.LParam >> 16) & 0xFFFF);
					this.hook.KeyPressed?.Invoke(this.hook, new KeyPressedEventArgs(key));
				}
				base.WndProc(ref m);
			}
		}
	}

	public class KeyPressedEventArgs : EventArgs
	{
		public KeyPressedEventArgs(Keys key)
		{
			this.Key = key;
		}

		public Keys Key { get; }
	}

	public enum ModifierKeys : uint
	{
		None = 0,
	}
}
