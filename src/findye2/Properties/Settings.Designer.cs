namespace findye2.Properties
{
	/// <summary>
	/// The user's settings, saved between runs; the defaults are those of the forms.
	/// </summary>
	internal sealed class Settings : System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>
		/// Mono writes a setting that was never read or set as an empty value, which reads back as
		/// empty; each is set to its own value first so that every one is written as it stands.
		/// </summary>
		public override void Save()
		{
			foreach (System.Configuration.SettingsProperty property in this.Properties)
			{
				this[property.Name] = this[property.Name];
			}
			base.Save();
		}

		[System.Configuration.UserScopedSetting()]
		[System.Configuration.DefaultSettingValue("3")]
		public int love
		{
			get { return ((int)(this["love"])); }
			set { this["love"] = value; }
		}

		[System.Configuration.UserScopedSetting()]
		[System.Configuration.DefaultSettingValue("12")]
		public int range
		{
			get { return ((int)(this["range"])); }
			set { this["range"] = value; }
		}

		[System.Configuration.UserScopedSetting()]
		[System.Configuration.DefaultSettingValue("8")]
		public int speed
		{
			get { return ((int)(this["speed"])); }
			set { this["speed"] = value; }
		}

		[System.Configuration.UserScopedSetting()]
		[System.Configuration.DefaultSettingValue("6")]
		public int delay
		{
			get { return ((int)(this["delay"])); }
			set { this["delay"] = value; }
		}

		/// <summary>
		/// One character a palette row: '1' checked, '0' not.
		/// </summary>
		[System.Configuration.UserScopedSetting()]
		[System.Configuration.DefaultSettingValue("111111111111")]
		public string usecolor
		{
			get { return ((string)(this["usecolor"])); }
			set { this["usecolor"] = value; }
		}

		[System.Configuration.UserScopedSetting()]
		[System.Configuration.DefaultSettingValue("0")]
		public int auto_range
		{
			get { return ((int)(this["auto_range"])); }
			set { this["auto_range"] = value; }
		}

		[System.Configuration.UserScopedSetting()]
		[System.Configuration.DefaultSettingValue("0")]
		public int auto_r
		{
			get { return ((int)(this["auto_r"])); }
			set { this["auto_r"] = value; }
		}

		[System.Configuration.UserScopedSetting()]
		[System.Configuration.DefaultSettingValue("0")]
		public int auto_g
		{
			get { return ((int)(this["auto_g"])); }
			set { this["auto_g"] = value; }
		}

		[System.Configuration.UserScopedSetting()]
		[System.Configuration.DefaultSettingValue("0")]
		public int auto_b
		{
			get { return ((int)(this["auto_b"])); }
			set { this["auto_b"] = value; }
		}

		[System.Configuration.UserScopedSetting()]
		[System.Configuration.DefaultSettingValue("True")]
		public bool auto_limit
		{
			get { return ((bool)(this["auto_limit"])); }
			set { this["auto_limit"] = value; }
		}

		[System.Configuration.UserScopedSetting()]
		[System.Configuration.DefaultSettingValue("50")]
		public int auto_limit_count
		{
			get { return ((int)(this["auto_limit_count"])); }
			set { this["auto_limit_count"] = value; }
		}

		[System.Configuration.UserScopedSetting()]
		[System.Configuration.DefaultSettingValue("0")]
		public int auto_color
		{
			get { return ((int)(this["auto_color"])); }
			set { this["auto_color"] = value; }
		}

		[System.Configuration.UserScopedSetting()]
		[System.Configuration.DefaultSettingValue("0")]
		public int auto_part
		{
			get { return ((int)(this["auto_part"])); }
			set { this["auto_part"] = value; }
		}
	}
}
