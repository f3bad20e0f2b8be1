/*
 * Checks that saving writes one user.config, that a new Settings reads the saved value back, and
 * that unchanged settings keep their defaults.
 */
using System;
using System.IO;
using findye2.Properties;
using Xunit;

namespace findye2.Tests
{
	public class SettingsTests : UiTest
	{
		[Fact]
		public void SavingOneSettingKeepsTheOthersDefaultsForTheNextRun()
		{
			string data = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
			// Deleting the folder first keeps files from earlier runs out of the count.
			if (Directory.Exists(data))
			{
				Directory.Delete(data, true);
			}
			Settings first = new Settings();
			first.love = 5;
			first.Save();
			Assert.Single(Directory.GetFiles(data, "user.config", SearchOption.AllDirectories));
			Settings next = new Settings();
			Assert.Equal(5, next.love);
			Assert.Equal("111111111111", next.usecolor);
		}
	}
}
