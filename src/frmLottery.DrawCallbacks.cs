/*
 * Ends the award when video playback finishes, switching to the form's thread first if needed, and
 * moves to the next user at pot steps two and three.
 */
using System.Windows.Forms;

using AForge.Video;
using AForge.Video.DirectShow;

using NPOI.SS.UserModel;

namespace albezo
{
    public partial class frmLottery : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        private void EndVideo()
        {
            // Off the UI thread, EndAwards is queued with BeginInvoke, so it runs on the form's
            // thread without blocking the caller.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    EndAwards();
                }));
            }
            else
            {
                EndAwards();
            }
        }

        private void potStep2Event()
        {
            GetNextUserData();
        }
        
        /// <summary>
        /// Step three does the same as step two: it loads the next user's data.
        /// </summary>
        private void potStep3Event()
        {
            GetNextUserData();
        }
    }
}
