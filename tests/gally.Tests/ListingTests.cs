using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace gally.Tests
{
	public class ListingTests
	{
		[Fact]
		public void Double_clicking_a_folder_lists_one_thumbnail_per_image_with_the_count()
		{
			using (App app = new App())
			{
				app.Image("a.png");
				app.Image("b.png");
				app.Image("c.png", 300, 100);
				File.WriteAllText(Path.Combine(app.Dir, "notes.txt"), "x");
				app.ListFolder(app.Dir);
				Assert.Equal(3, app.List.Items.Count);
				Assert.Equal(3, app.Get<ImageList>("imageList_thumb").Images.Count);
				Assert.EndsWith("(3個中 3個の画像)", app.Status(1));
				Assert.Empty(app.Messages);
			}
		}
	}
}
