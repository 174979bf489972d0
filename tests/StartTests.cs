/*
 * Checks what Form1 loads when it opens: the cars under the GT, NGT and 24H class nodes, the
 * tracks in nonaddedTracks, and the install path in the text box. The first test uses the sample
 * install as it is. The second deletes folders and copies a car file name into a second team. The
 * third removes the registry key. Both of the last two expect the form to open and show what
 * remains.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LorlaTo.Tests
{
	public class StartTests
	{
		/// <summary>
		/// Flattens a class node to sorted model/team/file strings, so the tests do not depend on
		/// the order of tree nodes.
		/// </summary>
		static string[] Cars(TreeNode klass) {
			return (from TreeNode model in klass.Nodes
					from TreeNode team in model.Nodes
					from TreeNode car in team.Nodes
					select model.Text + "/" + team.Text + "/" + car.Text).OrderBy(car => car).ToArray();
		}

		[Fact]
		public void ListsTheCarsWithAClassesLineAndTheTracksOfTheInstall() {
			string install = Sample.FreshInstall();
			using (Form1 form = Sample.Open()) {
				TreeNode all = Sample.Find<TreeView>(form, "treeView1").Nodes[0];
				// The three class nodes are expected in this fixed order.
				Assert.Equal(new[] { "GT", "NGT", "24H" }, all.Nodes.Cast<TreeNode>().Select(node => node.Text));
				Assert.Equal(new[] {
					"Kestrel/Kestrel_Works/kestrel_7.car",
					"Vanta_V12/Blue_Arrow/vanta_blue_1.car",
					"Vanta_V12/Blue_Arrow/vanta_blue_2.car",
					"Vanta_V12/North_Star/vanta_north_5.car" }, Cars(all.Nodes[0]));
				Assert.Equal(new[] {
					"Falco_RS/Falco_Sport/falco_50.car",
					"Falco_RS/Falco_Sport/falco_51.car",
					"Mistral/Mistral_Racing/mistral_62.car" }, Cars(all.Nodes[1]));
				Assert.Equal(new[] {
					"Falco_RS/Falco_Sport/falco_24h.car",
					"Vanta_V12/Blue_Arrow/vanta_blue_24h.car" }, Cars(all.Nodes[2]));
				// Sorted before comparing, because the list's own order is not checked.
				Assert.Equal(new[] { "Dunefield", "Hillcrest_24h", "Lakeside_Club", "Lakeside_GP" },
					Sample.Items(form, "nonaddedTracks").OrderBy(track => track));
				Assert.Empty(Sample.Items(form, "addedTracks"));
				Assert.StartsWith("installed in " + install + "\n", Sample.Find<RichTextBox>(form, "richTextBox1").Text);
			}
		}

		[Fact]
		public void OpensWithAMissingFolderOrACarFileNameInTwoTeams() {
			string install = Sample.FreshInstall();
			// Without Locations no tracks are found; without Teams/24H its class node stays empty.
			Directory.Delete(Path.Combine(install, "GameData/Locations"), true);
			Directory.Delete(Path.Combine(install, "GameData/Teams/24H"), true);
			File.Copy(Path.Combine(install, "GameData/Teams/GT/Vanta_V12/Blue_Arrow/vanta_blue_1.car"),
				Path.Combine(install, "GameData/Teams/GT/Kestrel/Kestrel_Works/vanta_blue_1.car"));
			using (Form1 form = Sample.Open()) {
				TreeNode all = Sample.Find<TreeView>(form, "treeView1").Nodes[0];
				Assert.Contains("Kestrel/Kestrel_Works/vanta_blue_1.car", Cars(all.Nodes[0]));
				// The four sample GT cars plus the copy give 5, so a file name that appears in two
				// teams is listed under both.
				Assert.Equal(5, Cars(all.Nodes[0]).Length);
				Assert.Equal(3, Cars(all.Nodes[1]).Length);
				Assert.Empty(all.Nodes[2].Nodes);
				Assert.Empty(Sample.Items(form, "nonaddedTracks"));
			}
		}

		[Fact]
		public void OpensWithEmptyListsWithoutARegistryEntry() {
			Sample.NoInstall();
			using (Form1 form = Sample.Open()) {
				// Still visible shows that opening without the registry key raised no error.
				Assert.True(form.Visible);
				TreeNode all = Sample.Find<TreeView>(form, "treeView1").Nodes[0];
				Assert.All(all.Nodes.Cast<TreeNode>(), klass => Assert.Empty(klass.Nodes));
				Assert.Empty(Sample.Items(form, "nonaddedTracks"));
				Assert.Empty(Sample.Items(form, "addedTracks"));
			}
		}
	}
}
