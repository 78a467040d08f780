/*
 * Checks change tracking on a status panel: setters flag and announce real changes, and Refresh
 * reads the flags and then resets them.
 */
using System.Drawing;
using BelneVel.KRCStatusBar;
using Xunit;

namespace BelneVel.Tests
{
	public class PanelContentsTests
	{
		// The owner's panel: Refresh applies the flagged changes, then resets the flags.
		class Panel : PanelContents
		{
			public PanelContentsChanges Applied;

			public override void Refresh()
			{
				Applied = Changes;
				ResetChanges();
			}
		}

		[Fact]
		public void EachChangeIsFlaggedAndAnnouncedOnceUntilReset()
		{
			Panel panel = new Panel();
			// A new panel starts with every flag set, so the first Refresh applies All.
			panel.Refresh();
			Assert.Equal(PanelContentsChanges.All, panel.Applied);
			Assert.False(panel.AnyChanges);

			int raised = 0;
			panel.PanelContentsChanged += delegate { raised++; };
			panel.Text = "Ready";
			panel.BackgroundColor = Color.Red;
			Assert.Equal(PanelContentsChanges.Text | PanelContentsChanges.BackgroundColor, panel.Changes);
			Assert.Equal(2, raised);

			panel.Refresh();
			// Setting the same values again after the reset flags nothing and raises no event, so
			// the count stays at 2.
			panel.Text = "Ready";
			panel.BackgroundColor = Color.Red;
			Assert.Equal(PanelContentsChanges.None, panel.Changes);
			Assert.Equal(2, raised);

			panel.Icon = SystemIcons.Warning;
			Assert.Equal(PanelContentsChanges.Icon, panel.Changes);
		}
	}
}
