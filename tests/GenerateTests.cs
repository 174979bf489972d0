/*
 * Checks the generate button, button1, on a form that Filled prepares on a fresh copy of the
 * sample install. With every entry filled, it expects the checked car files to get the season code
 * added to their classes line, the icon to be copied and the season .gdb file to be written. With
 * one entry missing, it expects only that entry's warning and no written files. A second run must
 * not add the code twice.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LorlaTo.Tests
{
	public class GenerateTests
	{
		/// <summary>
		/// Car paths relative to GameData/Teams, in CLASS/model/team/file form, so Sample.Car and
		/// CarFile can share them; Kestrel is never checked and shows that unchecked cars keep
		/// their line.
		/// </summary>
		const string Blue1 = "GT/Vanta_V12/Blue_Arrow/vanta_blue_1.car";
		const string Blue2 = "GT/Vanta_V12/Blue_Arrow/vanta_blue_2.car";
		const string Falco = "NGT/Falco_RS/Falco_Sport/falco_50.car";
		const string Kestrel = "GT/Kestrel/Kestrel_Works/kestrel_7.car";

		/// <summary>
		/// Set by Filled and read after the form is disposed, to inspect the files Generate wrote.
		/// </summary>
		string install;

		static string CarFile(string install, string car) {
			return Path.Combine(install, "GameData/Teams/" + car);
		}

		// Fills every entry that Generate checks, but the one named by missing.
		Form1 Filled(string missing) {
			install = Sample.FreshInstall();
			Form1 form = Sample.Open();
			// The leading space is deliberate: the expected results use "SC06", so the code must
			// reach the car lines and file names trimmed.
			Sample.Find<TextBox>(form, "textBox2").Text = missing == "code" ? "" : " SC06";
			Sample.Find<TextBox>(form, "textBox1").Text = missing == "name" ? "" : "Summer Cup";
			string icon = Path.Combine(install, "icon.tga");
			// Arbitrary content; the test only compares it byte for byte with the copy Generate
			// makes.
			File.WriteAllBytes(icon, new byte[] { 0, 0, 2, 0, 7, 1, 2, 3 });
			Sample.Find<TextBox>(form, "textBox3").Text = missing == "icon" ? "" : icon;
			Sample.AddTrack(form, "Lakeside_GP");
			// Lakeside_GP is always added, so the tracks case still has one track and is still
			// expected to warn.
			if (missing != "tracks") {
				Sample.AddTrack(form, "Hillcrest_24h");
			}
			Sample.Car(form, Blue1).Checked = true;
			Sample.Car(form, Falco).Checked = true;
			// The cars case still checks Blue1 and Falco, and is still expected to give the car
			// warning.
			if (missing != "cars") {
				Sample.Car(form, Blue2).Checked = true;
			}
			return form;
		}

		[Fact]
		public void GenerateTagsTheCarsWritesTheSeasonAndCopiesTheIcon() {
			using (Form1 form = Filled("")) {
				Sample.Find<NumericUpDown>(form, "raceminute").Value = 30;
				// No dialog at all means no warning and no message box on success.
				Assert.Empty(Sample.Dialogs(() => Sample.Click(form, "button1")));
			}
			// The newlines around each line make it match the whole classes line: the code follows
			// the car's own class after " , ".
			Assert.Contains("\nClasses=\"GT , SC06\"\n", File.ReadAllText(CarFile(install, Blue1)));
			// Blue2's line is lowercase "classes", and the test expects that spelling to be kept.
			Assert.Contains("\nclasses=\"GT , SC06\"\n", File.ReadAllText(CarFile(install, Blue2)));
			Assert.Contains("\nClasses=\"NGT , SC06\"\n", File.ReadAllText(CarFile(install, Falco)));
			Assert.Contains("\nClasses=\"GT\"\n", File.ReadAllText(CarFile(install, Kestrel)));
			// The icon is expected at GameData/<code>Icon.tga, e.g. GameData/SC06Icon.tga.
			Assert.Equal(File.ReadAllBytes(Path.Combine(install, "icon.tga")),
				File.ReadAllBytes(Path.Combine(install, "GameData/SC06Icon.tga")));
			// The whole .gdb text is compared after turning CRLF into LF; SceneOrder follows the
			// addedTracks order.
			Assert.Equal(string.Join("\n",
				"SC06", "{",
				"  SeasonName = Summer Cup",
				"  SceneOrder", "  {", "    Lakeside_GP", "    Hillcrest_24h", "  }",
				"  Practice1Day = Friday", "  Practice1Start = 11:00", "  Practice1Duration = 180",
				"  Practice2Day = Friday", "  Practice2Start = 15:00", "  Practice2Duration = 180",
				"  Qualify1Day = Saturday", "  Qualify1Start = 11:00", "  Qualify1Duration = 45", "  Qualify1Laps = 999",
				"  Qualify2Day = Saturday", "  Qualify2Start = 13:00", "  Qualify2Duration = 45", "  Qualify2Laps = 999",
				"  WarmupDay = Sunday", "  WarmupStart = 9:00", "  WarmupDuration = 45",
				"  RaceDay = Sunday", "  RaceStart = 11:30", "  RaceTime = 180",
				"  RaceTimeScaled = 180", "  RaceLaps = 120", "  RacePitSpeed = 60", "  PracticePitSpeed = 60",
				"  SeasonScoringInfo", "  {",
				"    FirstPlace = 10", "    SecondPlace = 8", "    ThirdPlace = 6", "    FourthPlace = 5",
				"    FifthPlace = 4", "    SixthPlace = 3", "    SeventhPlace = 2", "    EighthPlace = 1",
				"  }", "}", ""), File.ReadAllText(Path.Combine(install, "GameData/SC06.gdb")).Replace("\r\n", "\n"));
		}

		[Theory]
		[InlineData("code", "GDB Code Entry Error")]
		[InlineData("name", "Season Name Entry Error")]
		[InlineData("icon", "Season Icon Selection Error")]
		[InlineData("tracks", "Track Selection Error")]
		[InlineData("cars", "Car Selection Error")]
		public void EachMissingEntryShowsItsOwnWarningAndWritesNothing(string missing, string warning) {
			using (Form1 form = Filled(missing)) {
				if (missing == "code") {
					// With every later entry missing too, only the first check's warning shows.
					Sample.Find<TextBox>(form, "textBox1").Text = "";
					Sample.Find<TextBox>(form, "textBox3").Text = "";
				}
				// Exactly one dialog, whose title is that entry's warning.
				Assert.Equal(new[] { warning }, Sample.Dialogs(() => Sample.Click(form, "button1")));
			}
			Assert.Contains("\nClasses=\"GT\"\n", File.ReadAllText(CarFile(install, Blue1)));
			// GetFiles is not recursive, so this only shows that no icon copy or .gdb file was
			// written directly in GameData.
			Assert.Empty(Directory.GetFiles(Path.Combine(install, "GameData")));
		}

		[Fact]
		public void GeneratingTwiceListsTheCodeOnce() {
			using (Form1 form = Filled("")) {
				Sample.Click(form, "button1");
				Sample.Click(form, "button1");
			}
			// After two runs the line must still hold SC06 once.
			Assert.Contains("\nClasses=\"GT , SC06\"\n", File.ReadAllText(CarFile(install, Blue1)));
		}
	}
}
