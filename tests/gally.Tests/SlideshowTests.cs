/*
 * Checks the slideshow, which one toolbar button starts and stops and timer_slideshow drives. The
 * tests tick the timer by hand through OnTick instead of waiting. Each tick shows the next file,
 * and the status bar and picture boxes tell which file is shown and where.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace gally.Tests
{
	public class SlideshowTests
	{
		[Fact]
		public void The_slideshow_shows_the_list_in_order_at_the_interval_and_locks_the_tabs_until_stopped()
		{
			using (App app = new App())
			{
				string a = app.Image("a.png"), b = app.Image("b.png"), c = Path.Combine(app.Dir, "c.png");
				// c has a png name but holds no image, and the show is still expected to step
				// through it.
				File.WriteAllText(c, "not an image");
				app.ListFolder(app.Dir);
				// An interval of 5 becomes a timer interval of 5000 ms.
				app.Get<NumericUpDown>("numericUpDown_slideshow_interval").Value = 5;
				app.Get<TabControl>("tabControl_main").SelectedIndex = 1;
				ToolStripButton button = app.Get<ToolStripButton>("toolStripButton5");
				Timer timer = app.Get<Timer>("timer_slideshow");
				button.PerformClick();
				Assert.True(timer.Enabled);
				Assert.Equal(5000, timer.Interval);
				Assert.Equal(0, app.Get<TabControl>("tabControl_main").SelectedIndex);
				Assert.False(app.Get<TabControl>("tabControl_main").Enabled);
				Assert.False(app.Get<ToolStripSplitButton>("toolStripSplitButton2").Enabled);
				Assert.Equal("スライドショーの停止", button.Text);
				// Four ticks over three files show that the order wraps from c back to a.
				foreach (string expected in new[] { a, b, c, a })
				{
					App.Raise(timer, "OnTick", EventArgs.Empty);
					Assert.Equal(" ファイル情報::" + expected, app.Status(2));
					Assert.True(app.Get<PictureBox>("pictureBox_slideshow").Visible);
				}
				// The same button stops the show and lifts the locks on the tabs and toolbar.
				button.PerformClick();
				Assert.False(timer.Enabled);
				Assert.True(app.Get<TabControl>("tabControl_main").Enabled);
				Assert.True(app.Get<ToolStripSplitButton>("toolStripSplitButton4").Enabled);
				Assert.False(app.Get<PictureBox>("pictureBox_slideshow").Visible);
			}
		}

		[Fact]
		public void In_the_preview_pane_a_random_slideshow_shows_listed_images_in_the_preview()
		{
			using (App app = new App())
			{
				// A width of 41 tells this image apart, and with only one file even random order
				// must pick it.
				app.Image("a.png", 41, 31);
				app.ListFolder(app.Dir);
				app.Get<RadioButton>("radioButton_slideshow_order_random").Checked = true;
				app.Get<RadioButton>("radioButton_slideshow_preview").Checked = true;
				app.Get<ToolStripButton>("toolStripButton5").PerformClick();
				App.Raise(app.Get<Timer>("timer_slideshow"), "OnTick", EventArgs.Empty);
				Assert.False(app.Get<PictureBox>("pictureBox_slideshow").Visible);
				Assert.Equal(41, app.Get<PictureBox>("pictureBox_preview").Image.Width);
				// Once the file holds no image, the next tick leaves the preview empty.
				File.WriteAllText(app.List.Items[0].Text, "not an image");
				App.Raise(app.Get<Timer>("timer_slideshow"), "OnTick", EventArgs.Empty);
				Assert.Null(app.Get<PictureBox>("pictureBox_preview").Image);
			}
		}
	}
}
