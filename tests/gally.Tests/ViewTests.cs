/*
 * Drives the gallery window through the App test helper, which creates images in a temporary
 * folder, lists them and clicks thumbnails. The first test checks how the preview box is sized for
 * each mode and which menu item shows the check icon. The second test registers a shell script as
 * the external tool and checks that it receives the image path.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace gally.Tests
{
	public class ViewTests
	{
		[Fact]
		public void Clicking_a_thumbnail_previews_it_and_the_three_modes_size_it_with_the_check_icon_following()
		{
			using (App app = new App())
			{
				string small = app.Image("small.png", 40, 30);
				string big = app.Image("big.png", 4000, 3000);
				app.ListFolder(app.Dir);
				PictureBox preview = app.Get<PictureBox>("pictureBox_preview");
				SplitContainer split = app.Get<SplitContainer>("splitContainer2");
				app.Click(small);
				Assert.Equal(new System.Drawing.Size(40, 30), preview.Size);
				Assert.Equal(PictureBoxSizeMode.Normal, preview.SizeMode);
				Assert.StartsWith(" ファイル情報::small.png::", app.Status(2));
				app.Click(big);
				// A stretched preview fills the pane right of the splitter, less a 12-pixel
				// margin.
				Assert.Equal(split.Width - split.SplitterDistance - 12, preview.Width);
				Assert.Equal(PictureBoxSizeMode.StretchImage, preview.SizeMode);
				// Choosing the third menu item switches to original size, so the 4000-pixel image
				// keeps its width and only that item carries the icon.
				app.Get<ToolStripMenuItem>("ToolStripMenuItem_preview3").PerformClick();
				Assert.True(app.Get<RadioButton>("radioButton_preview_original").Checked);
				Assert.Equal(PictureBoxSizeMode.AutoSize, preview.SizeMode);
				Assert.Equal(4000, preview.Width);
				Assert.Null(app.Get<ToolStripMenuItem>("ToolStripMenuItem_preview1").Image);
				Assert.NotNull(app.Get<ToolStripMenuItem>("ToolStripMenuItem_preview3").Image);
				app.Click(small);
				// After this button, even the 40x30 image is stretched wider than its own size.
				app.Get<ToolStripButton>("toolStripButton3").PerformClick();
				Assert.True(preview.Width > 40);
				Assert.Equal(PictureBoxSizeMode.StretchImage, preview.SizeMode);
				App.Raise(app.Get<RadioButton>("radioButton_preview_stretch"), "OnClick", EventArgs.Empty);
				Assert.NotNull(app.Get<ToolStripMenuItem>("ToolStripMenuItem_preview1").Image);
				Assert.Null(app.Get<ToolStripMenuItem>("ToolStripMenuItem_preview2").Image);
			}
		}

		[Fact]
		public void Opening_an_image_in_a_chosen_tool_hands_it_the_path()
		{
			using (App app = new App())
			{
				string image = app.Image("a b.png");
				string tool = Path.Combine(app.Dir, "tool.sh");
				string output = Path.Combine(app.Dir, "out.txt");
				// The script writes its first argument to out.txt, so a path with a space must
				// arrive as one argument.
				File.WriteAllText(tool, "#!/bin/sh\necho \"$1\" > \"" + output + "\"\n");
				// Relies on chmod, so this test assumes a Unix-like system.
				System.Diagnostics.Process.Start("chmod", "+x \"" + tool + "\"").WaitForExit();
				app.ListFolder(app.Dir);
				app.Get<RadioButton>("radioButton_tool_specified").Checked = true;
				app.Get<TextBox>("textBox_tool_path").Text = tool;
				app.List.Items[0].Selected = true;
				app.Get<ToolStripMenuItem>("画像を開くToolStripMenuItem").PerformClick();
				// The tool runs separately; poll for up to five seconds, then wait a little more
				// so the write has finished.
				for (int i = 0; i < 100 && !File.Exists(output); i++)
				{
					Thread.Sleep(50);
				}
				Thread.Sleep(100);
				Assert.Equal(image + "\n", File.ReadAllText(output));
			}
		}
	}
}
