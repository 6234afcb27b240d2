// Stand-in for the outside library AccVbLib, which no registry serves: only the members that
// FileCleaner calls, written from those calls.
using System.Drawing;
using System.Windows.Forms;

namespace AccVbLib
{
    public delegate void evDisposeEventHandler(bool bDisposing);

    public class AccVbForm : Form
    {
        public event evDisposeEventHandler evDispose;

        protected override void Dispose(bool bDisposing)
        {
            // Raised before the base class disposes, so handlers can still reach their controls.
            evDispose?.Invoke(bDisposing);
            base.Dispose(bDisposing);
        }
    }

    public static class AccVbLib
    {
        /// <summary>
        /// Shows f. A negative iLeft or iTop counts from the right or bottom edge of the working area,
        /// so the whole window stays on the screen.
        /// </summary>
        public static void AccVb_Display(Form f, bool bToFront, int iLeft, int iTop, bool bModal)
        {
            Rectangle oArea = Screen.PrimaryScreen.WorkingArea;
            f.StartPosition = FormStartPosition.Manual;
            f.Location = new Point(iLeft < 0 ? oArea.Right + iLeft - f.Width : oArea.Left + iLeft,
                                   iTop < 0 ? oArea.Bottom + iTop - f.Height : oArea.Top + iTop);
            if (bModal)
            {
                f.ShowDialog();
                return;
            }

            f.Show();
            if (bToFront)
            {
                f.Activate();
            }
        }
    }
}
