/*
 * Checks the track buttons and the icon chooser. button5 moves the selected track from
 * nonaddedTracks to addedTracks and button4 moves it back. button2 moves the selected added track
 * up one place and button3 moves it down. Each test starts from a fresh sample install with the
 * given tracks added in order.
 */
using Xunit;

namespace LorlaTo.Tests
{
	public class TrackListTests
	{
		/// <summary>
		/// params allows zero tracks, giving a form with nothing added.
		/// </summary>
		static Form1 WithAdded(params string[] tracks) {
			Sample.FreshInstall();
			Form1 form = Sample.Open();
			foreach (string track in tracks) {
				Sample.AddTrack(form, track);
			}
			return form;
		}

		static void ClickOnAdded(Form1 form, int selected, string button) {
			// The buttons act on the current selection, so it is set before each click.
			Sample.Find<System.Windows.Forms.ListBox>(form, "addedTracks").SelectedIndex = selected;
			Sample.Click(form, button);
		}

		[Fact]
		public void ArrowRightMovesTheSelectedTrackToAddedTracks() {
			using (Form1 form = WithAdded("Lakeside_GP")) {
				Assert.Equal(new[] { "Lakeside_GP" }, Sample.Items(form, "addedTracks"));
				Assert.DoesNotContain("Lakeside_GP", Sample.Items(form, "nonaddedTracks"));
				// The sample install has four tracks, so three stay unadded.
				Assert.Equal(3, Sample.Items(form, "nonaddedTracks").Length);
			}
		}

		[Fact]
		public void UpAndDownMoveTheSelectedTrackOnePlace() {
			using (Form1 form = WithAdded("Dunefield", "Hillcrest_24h", "Lakeside_GP")) {
				// Index 2 is Lakeside_GP, and button2 lifts it above Hillcrest_24h; then button3
				// at index 1 moves it back down.
				ClickOnAdded(form, 2, "button2");
				Assert.Equal(new[] { "Dunefield", "Lakeside_GP", "Hillcrest_24h" }, Sample.Items(form, "addedTracks"));
				ClickOnAdded(form, 1, "button3");
				Assert.Equal(new[] { "Dunefield", "Hillcrest_24h", "Lakeside_GP" }, Sample.Items(form, "addedTracks"));
				// button3 on the first item swaps Dunefield with Hillcrest_24h.
				ClickOnAdded(form, 0, "button3");
				Assert.Equal(new[] { "Hillcrest_24h", "Dunefield", "Lakeside_GP" }, Sample.Items(form, "addedTracks"));
			}
		}

		[Theory]
		[InlineData(0)]
		[InlineData(2)]
		public void ArrowLeftMovesTheSelectedTrackBack(int selected) {
			string[] tracks = { "Dunefield", "Hillcrest_24h", "Lakeside_GP" };
			using (Form1 form = WithAdded(tracks)) {
				ClickOnAdded(form, selected, "button4");
				Assert.DoesNotContain(tracks[selected], Sample.Items(form, "addedTracks"));
				// Three added minus the removed one leaves 2.
				Assert.Equal(2, Sample.Items(form, "addedTracks").Length);
				Assert.Contains(tracks[selected], Sample.Items(form, "nonaddedTracks"));
			}
		}

		[Fact]
		public void ButtonsChangeNothingWithoutASelectionOrPastTheEnds() {
			using (Form1 form = WithAdded("Dunefield", "Hillcrest_24h")) {
				string[] notAdded = Sample.Items(form, "nonaddedTracks");
				// Nothing is selected in either list yet, so each click must leave both lists
				// unchanged.
				foreach (string button in new[] { "button2", "button3", "button4", "button5" }) {
					Sample.Click(form, button);
				}
				// Up on the first item and down on the last item are also expected to do nothing.
				ClickOnAdded(form, 0, "button2");
				ClickOnAdded(form, 1, "button3");
				Assert.Equal(new[] { "Dunefield", "Hillcrest_24h" }, Sample.Items(form, "addedTracks"));
				Assert.Equal(notAdded, Sample.Items(form, "nonaddedTracks"));
			}
		}

		[Fact]
		public void CancellingTheIconChooserLeavesImageFileEmpty() {
			using (Form1 form = WithAdded()) {
				// Dialogs closes the file chooser as a cancel and records its title.
				var titles = Sample.Dialogs(() => Sample.Click(form, "button6"));
				Assert.Equal(new[] { "Select season icon file" }, titles);
				Assert.Equal("", Sample.Find<System.Windows.Forms.TextBox>(form, "textBox3").Text);
			}
		}
	}
}
