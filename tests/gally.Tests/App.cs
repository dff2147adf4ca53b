using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace gally.Tests
{
	/// <summary>
	/// Opens the main form as Program does (with no settings file), reaches its controls and
	/// private handlers by name, makes images in a temporary folder and answers message boxes:
	/// each box takes the next queued answer, else No, and its text is kept in Messages.
	/// </summary>
	public class App : IDisposable
	{
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
		public static string Ini => Path.ChangeExtension(Application.ExecutablePath, ".ini");
		public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
		public readonly List<string> Messages = new List<string>();
		public readonly string Dir = Path.Combine(Path.GetTempPath(), "gally-" + Guid.NewGuid().ToString("N"));
		public Form1 Form;
		readonly Timer answerer = new Timer { Interval = 50 };

		public App(bool withIni = false)
		{
			if (!withIni)
			{
				File.Delete(Ini);
			}
			Directory.CreateDirectory(Dir);
			answerer.Tick += (s, e) =>
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
				if (box != null)
				{
					Messages.Add((string)box.GetType().GetField("msgbox_text", Any).GetValue(box));
					box.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.No;
				}
			};
			answerer.Start();
			Form = new Form1();
			Form.Show();
		}

		public T Get<T>(string name) => (T)typeof(Form1).GetField(name, Any).GetValue(Form);
		public string Status(int n) => Get<ToolStripStatusLabel>("toolStripStatusLabel" + n).Text;
		public ListView List => Get<ListView>("listView_file");

		/// <summary>Raises a control's event through its protected On... method, so the designer's wiring is used.</summary>
		public static void Raise(object control, string onEvent, EventArgs e) =>
			control.GetType().GetMethod(onEvent, Any, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

		public string Image(string name, int width = 40, int height = 30, string folder = null)
		{
			string path = Path.Combine(folder ?? Dir, name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			using (Bitmap bitmap = new Bitmap(width, height))
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.Clear(Color.Red);
				bitmap.Save(path, path.EndsWith(".bmp") ? ImageFormat.Bmp : ImageFormat.Png);
			}
			return path;
		}

		/// <summary>Expands the tree down a node path and returns the last node.</summary>
		public TreeNode Expand(params string[] texts)
		{
			TreeNodeCollection nodes = Get<TreeView>("treeView_folder").Nodes;
			TreeNode node = null;
			foreach (string text in texts)
			{
				node = nodes.Cast<TreeNode>().Single(n => n.Text == text);
				node.Expand();
				nodes = node.Nodes;
			}
			return node;
		}

		/// <summary>Double-clicks a folder of this machine in the tree, reached through "my computer".</summary>
		public void ListFolder(string folder)
		{
			TreeNode drive = Expand("デスクトップ", "マイ コンピュータ").Nodes[0];
			drive.Expand();
			TreeNode node = Expand(new[] { "デスクトップ", "マイ コンピュータ", drive.Text }.Concat(folder.Trim('/').Split('/')).ToArray());
			DoubleClick(node);
		}

		public void DoubleClick(TreeNode node)
		{
			TreeView tree = Get<TreeView>("treeView_folder");
			tree.SelectedNode = node;
			Raise(tree, "OnDoubleClick", EventArgs.Empty);
		}

		/// <summary>Selects the listed item of the file and clicks it with the left button.</summary>
		public void Click(string file, bool twice = false)
		{
			List.SelectedItems.Clear();
			int i = List.Items.Cast<ListViewItem>().First(item => item.Text == file).Index;
			List.Items[i].Selected = true;
			Raise(List, twice ? "OnMouseDoubleClick" : "OnMouseClick", new MouseEventArgs(MouseButtons.Left, twice ? 2 : 1, 5, 5, 0));
		}

		/// <summary>True once the item's thumbnail is no longer the red test image.</summary>
		public bool Done(int index)
		{
			Bitmap thumb = (Bitmap)Get<ImageList>("imageList_thumb").Images[index];
			return thumb.GetPixel(thumb.Width / 2, thumb.Height / 2).ToArgb() != Color.Red.ToArgb();
		}

		public void Dispose()
		{
			Form.Dispose();
			answerer.Dispose();
			File.Delete(Ini);
			foreach (string file in Directory.GetFiles(Dir, "*", SearchOption.AllDirectories))
			{
				File.SetAttributes(file, FileAttributes.Normal);
			}
			Directory.Delete(Dir, true);
		}
	}
}
