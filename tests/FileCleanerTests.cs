/*
 * Checks the deletion list and the main window through their members: an outside button shows the
 * list, Add, AddRange and Clear keep Count and caption in step, a shown list waits for its release
 * button, a disposed list ignores its button, and cbDelete deletes the listed files.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FileCleaner.Tests
{
    public class FileCleanerTests
    {
        [Fact]
        public void OutsideButtonShowsList()
        {
            var cb = new Button();
            using (var frm = new frmListOfItemsToDelete("Dateien", cb))
            {
                frm.Add("a");
                cb.PerformClick();
                Assert.True(frm.Visible);
            }
        }

        [Fact]
        public void AddAddRangeAndClearUpdateCountAndCaption()
        {
            using (var frm = new frmListOfItemsToDelete("Dateien", new Button()))
            {
                frm.Add("a");
                // The caption is a space, the count and the name given to the constructor, here "
                // 1 Dateien".
                Assert.Equal(" 1 Dateien", frm.Text);
                frm.AddRange(new object[] { "b", "c" });
                Assert.Equal(3, frm.Count);
                Assert.Equal(" 3 Dateien", frm.Text);
                frm.Clear();
                Assert.Equal(0, frm.Count);
                Assert.Equal(" 0 Dateien", frm.Text);
            }
        }

        [Fact]
        public void ShownListWaitsForOkUntilClear()
        {
            var cb = new Button();
            using (var frm = new frmListOfItemsToDelete("Dateien", cb))
            {
                // A list not yet shown counts as enabled, so cbDelete_Click would not wait.
                Assert.True(frm.IsEnabled());
                cb.PerformClick();
                Assert.False(frm.IsEnabled());
                Assert.Equal(Color.Yellow, frm.cbRelease.BackColor);
                frm.cbRelease.PerformClick();
                Assert.True(frm.IsEnabled());
                Assert.Equal(Color.Lime, frm.cbRelease.BackColor);
                // Clear withdraws the release again, while clearing chbWaitForRelease ends the
                // waiting.
                frm.Clear();
                Assert.False(frm.IsEnabled());
                frm.chbWaitForRelease.Checked = false;
                Assert.True(frm.IsEnabled());
            }
        }

        [Fact]
        public void DisposedListIgnoresOutsideButton()
        {
            var cb = new Button();
            var frm = new frmListOfItemsToDelete("Dateien", cb);
            frm.Dispose();
            // The button's click must no longer show the disposed form.
            cb.PerformClick();
            Assert.False(frm.Visible);
        }

        [Fact]
        public void DeleteRemovesListedFilesWhileListHidden()
        {
            string sA = Path.GetTempFileName();
            string sB = Path.GetTempFileName();
            using (var frm = new frmMain(new[] { sA, sB }))
            {
                frm.Show();
                // The list stays hidden and so enabled, so the click deletes at once without the
                // DoEvents loop.
                frm.cbDelete.PerformClick();
                Assert.False(File.Exists(sA));
                Assert.False(File.Exists(sB));
                Assert.Equal(0, frm.m_frmList.Count);
            }
        }
    }
}
