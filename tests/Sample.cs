/*
 * Test helpers shared by the Form1 tests. FreshInstall copies the sample install to a temp folder
 * and points the registry value InstallDir at it, and that must happen before Open creates the
 * form. The other helpers find controls by name and press buttons. Every test rewrites the same
 * registry value, so the assembly attribute turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorlaTo;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorlaTo.Tests
{
	// Drives Form1 the way a user does, on a fresh copy of the sample install in stubs/game.
	public static class Sample
	{
		const string Key = @"HKEY_LOCAL_MACHINE\SOFTWARE\SBDT AB\GTR";

		public static string FreshInstall() {
			string source = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/game"));
			// A new GUID gives each call its own folder, so file edits made by one test cannot
			// reach another.
			string install = Path.Combine(Path.GetTempPath(), "gdbgenerator-test-" + Guid.NewGuid().ToString("N"));
			foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories)) {
				// Keeps the path relative to source, e.g. stubs/game/GameData/x becomes
				// <install>/GameData/x.
				string copy = install + file.Substring(source.Length);
				Directory.CreateDirectory(Path.GetDirectoryName(copy));
				File.Copy(file, copy);
			}
			Registry.SetValue(Key, "InstallDir", install);
			return install;
		}

		public static void NoInstall() {
			// false: no exception when the key is already absent.
			Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\SBDT AB", false);
		}

		public static Form1 Open() {
			Form1 form = new Form1();
			// Show raises the form's Load event and creates its controls' handles.
			form.Show();
			return form;
		}

		public static T Find<T>(Form form, string name) where T : Control {
			// Searches nested controls; Single throws unless exactly one control has the name.
			return (T)form.Controls.Find(name, true).Single();
		}

		public static void Click(Form form, string button) {
			Find<Button>(form, button).PerformClick();
		}

		public static string[] Items(Form form, string list) {
			return Find<ListBox>(form, list).Items.Cast<object>().Select(item => item.ToString()).ToArray();
		}

		public static void AddTrack(Form form, string track) {
			Find<ListBox>(form, "nonaddedTracks").SelectedItem = track;
			Click(form, "button5");
		}

		// A car node by "CLASS/model/team/file.car".
		public static TreeNode Car(Form form, string path) {
			// Nodes[0] is the single root; the class nodes lie beneath it.
			TreeNode node = Find<TreeView>(form, "treeView1").Nodes[0];
			foreach (string part in path.Split('/')) {
				node = node.Nodes.Cast<TreeNode>().Single(child => child.Text == part);
			}
			return node;
		}

		// Runs act while a timer closes each dialog that opens; gives the dialogs' titles.
		public static List<string> Dialogs(Action act) {
			// Forms already open are excluded, so only dialogs opened by act are recorded.
			List<Form> before = Application.OpenForms.Cast<Form>().ToList();
			List<string> titles = new List<string>();
			Timer timer = new Timer();
			timer.Interval = 200;
			// A modal dialog's own message loop still dispatches this tick, so the tick can close
			// the dialog and let act return.
			timer.Tick += delegate {
				foreach (Form open in Application.OpenForms.Cast<Form>().Except(before).ToList()) {
					titles.Add(open.Text);
					open.Close();
				}
			};
			timer.Start();
			try {
				act();
			} finally {
				timer.Stop();
				timer.Dispose();
			}
			return titles;
		}
	}
}
