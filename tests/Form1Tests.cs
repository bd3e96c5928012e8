/*
 * Drives the demo form through its named controls and checks what the recorder leaves under a
 * temporary root. There, drive E is the folder E, with E.disc and E.tray beside it. Each test gets
 * a new root and a new form that is already shown, and both are disposed of afterwards. The
 * assembly attribute keeps the tests from running in parallel, because they all point the same
 * environment variable at their own root.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZylBurnerAXDemo;

// The tests share the recorder's NEROCMD_DISCS setting, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZylBurnerAX.Tests
{
	public class Form1Tests : IDisposable
	{
		private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private readonly string disc;
		private readonly Form1 form = new Form1();

		public Form1Tests()
		{
			Environment.SetEnvironmentVariable("NEROCMD_DISCS", root);
			Directory.CreateDirectory(root);
			// Drive E's contents appear in this folder, and its media record and tray state appear
			// in E.disc and E.tray beside it.
			disc = Path.Combine(root, "E");
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
			Directory.Delete(root, true);
		}

		private T Get<T>(string name) where T : Control
		{
			// Searches only the form's direct children by Name; an unknown name gives null, which
			// the cast lets through.
			return (T)form.Controls[name];
		}

		private string Source(string name)
		{
			// The file's content is its own relative name, so a burned copy can be matched to its
			// source, and names such as dir/c.txt get their folders created.
			string path = Path.Combine(root, "src", name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, name);
			return path;
		}

		private void BurnOnE(params string[] files)
		{
			Get<ListBox>("lstFiles").Items.AddRange(files);
			Get<TextBox>("txtDrive").Text = "E";
			Get<Button>("btnBurn").PerformClick();
		}

		[Fact]
		public void BurnWritesListedFilesAndFolderToTheDvdInTheDrive()
		{
			Source("dir/c.txt");
			Get<CheckBox>("chkDVD").Checked = true;
			// The folder entry has to bring dir/c.txt, written just above, onto the disc under
			// dir.
			BurnOnE(Source("a.txt"), Source("b.txt"), Path.Combine(root, "src", "dir"));

			Assert.Equal("a.txt", File.ReadAllText(Path.Combine(disc, "a.txt")));
			Assert.True(File.Exists(Path.Combine(disc, "b.txt")));
			Assert.True(File.Exists(Path.Combine(disc, "dir", "c.txt")));
			Assert.Contains("media=DVD", File.ReadAllText(disc + ".disc"));
		}

		[Fact]
		public void EraseEmptiesTheDisc()
		{
			BurnOnE(Source("a.txt"));
			Get<Button>("btnErase").PerformClick();

			// The folder E must still exist after the erase, since GetFileSystemEntries throws on
			// a folder that is missing.
			Assert.Empty(Directory.GetFileSystemEntries(disc));
		}

		[Fact]
		public void EjectOpensTheTray()
		{
			Get<TextBox>("txtDrive").Text = "E";
			Get<Button>("btnEject").PerformClick();

			Assert.Equal("open", File.ReadAllText(disc + ".tray").Trim());
		}

		[Fact]
		public void RemoveTakesOffTheSelectedEntryOnly()
		{
			ListBox list = Get<ListBox>("lstFiles");
			list.Items.AddRange(new object[] { "a", "b", "c" });
			list.SelectedIndex = 1;
			Get<Button>("btnRemove").PerformClick();
			Assert.Equal(new object[] { "a", "c" }, list.Items.Cast<object>());

			list.ClearSelected();
			// With nothing selected, Remove must leave both remaining items in the list.
			Get<Button>("btnRemove").PerformClick();
			Assert.Equal(2, list.Items.Count);
		}
	}
}
