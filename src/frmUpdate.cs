/*
 * Shows the installed version next to the newest published one and offers download links. The Load
 * handler applies the translations, fills the installed version and starts CheckUpdate on a worker
 * thread. CheckUpdate asks AutoUpdate twice, first through GetUpdaterLocalInfo and then through
 * GetUpdaterUrlInfo, and marshals each result onto the UI thread. Each result sets labels, the
 * notes box and the Tag of every download link, and the second overwrites the first. Each link
 * handler reads its own Tag through GetWebUrl when clicked and falls back to one fixed address
 * when that fails.
 */
using System;
using System.Text;
using System.Windows.Forms;
using albezo.Code;
using System.Collections;

namespace albezo
{
    public partial class frmUpdate : WeifenLuo.WinFormsUI.Docking.DockContentEx
    {
        private StringBuilder sbSQL = new StringBuilder();
        /// <summary>
        /// Translation table loaded in Load; CheckUpdate reads status texts from it, so it must be
        /// filled before the worker thread starts.
        /// </summary>
        private Hashtable Langt;//多语对照资源.
        private System.Collections.Generic.Dictionary<int, string> md;
        private bool Surported = false;
        private int SurportedVID = 0;
        public frmUpdate()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters: translations are applied and Langt is set before the thread that
        /// reads Langt is started at the end.
        /// </summary>
        private void frmUpdate_Load(object sender, EventArgs e)
        {
            LangHelper.lang = LangHelper.GetDefaultLangID();
            Langt = LangHelper.ReadResource(this.Name);
            // Depending on whether the current language equals one fixed ID, control texts come
            // either from Langt or from getNamesToLang.
            if (LangHelper.lang != vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(284))
            {
                LangHelper.getNames(this, Langt);
            }
            else
            {
                LangHelper.getNamesToLang(this);
            }
            // Parameter 101 holds the installed version; its text is later compared with the
            // latest version as a plain string.
            lblOldSoftVersion.Text = albezo.Code.units.GetMyParametersValue(101).ToString();

            // Keeps a 15-pixel right margin; for example, a form Width of 594 with Left 85 gives a
            // box 494 wide.
            txtLastMsg.Width = base.Width - txtLastMsg.Left - 15;
            AutoUpdate Update = new AutoUpdate();
            md = Update.md();


            lblMsg.Text = LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(177492));
            Control.CheckForIllegalCrossThreadCalls = false;
            // Fetching runs off the UI thread so the form appears and stays responsive while the
            // sources are queried.
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(CheckUpdate));
            thread.Start();
        }
        /// <summary>
        /// Two stages: the GetUpdaterLocalInfo result is shown first when positive, then a positive
        /// GetUpdaterUrlInfo result replaces it. All control writes go through Invoke.
        /// </summary>
        private void CheckUpdate()
        {
            try
            {
                AutoUpdate Update = new AutoUpdate();
                int r = Update.GetUpdaterLocalInfo();
                if (r > 0)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                    lblLastTitle.Text = Update.LastTitle;
                    txtLastMsg.Text = Update.LastMsg;
                    lblLastUpdateTime.Text = Update.LastUpdateTime;
                    lblLastSoftVersion.Text = Update.LastSoftVersion;
                    llblFullUrl.Tag = Update.FullUrl;
                    llblPackUrl.Tag = Update.PackUrl;
                    llblFullCHTUrl.Tag = Update.FullCHTUrl;
                    llblPackCHTUrl.Tag = Update.PackCHTUrl;
                    llblFullJMSUrl.Tag = Update.FullJMSUrl;
                    llblPackJMSUrl.Tag = Update.PackJMSUrl;
                    llblFullCHTJMSUrl.Tag = Update.FullCHTJMSUrl;
                    llblPackCHTJMSUrl.Tag = Update.PackCHTJMSUrl;
                    });
                }

                // The status message below is set whatever this call returns, so it also runs when
                // both sources give nothing.
                r = Update.GetUpdaterUrlInfo();
                this.Invoke((MethodInvoker)delegate
                {
                if (r > 0)
                {
                    lblLastTitle.Text = Update.LastTitle;
                    txtLastMsg.Text = Update.LastMsg;
                    lblLastUpdateTime.Text = Update.LastUpdateTime;
                    lblLastSoftVersion.Text = Update.LastSoftVersion;

                    llblFullUrl.Tag = Update.FullUrl;
                    llblPackUrl.Tag = Update.PackUrl;
                    llblFullCHTUrl.Tag = Update.FullCHTUrl;
                    llblPackCHTUrl.Tag = Update.PackCHTUrl;
                    llblFullJMSUrl.Tag = Update.FullJMSUrl;
                    llblPackJMSUrl.Tag = Update.PackJMSUrl;
                    llblFullCHTJMSUrl.Tag = Update.FullCHTJMSUrl;
                    llblPackCHTJMSUrl.Tag = Update.PackCHTJMSUrl;
                }
                // Any textual difference counts as an update, with no numeric ordering. If neither
                // source filled the label, it still holds the designer text "1.0.0.0100810", and
                // that text is what gets compared with the installed version.
                if (lblLastSoftVersion.Text != lblOldSoftVersion.Text)
                {
                    lblMsg.Text = LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(177526));
                }
                else
                {
                    lblMsg.Text = LangHelper.GetValue(Langt, vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(177560));
                }
                });
            }
            catch (Exception ex)
            {
                // A failure in either call or in Invoke lands here, so the status label keeps its
                // "checking" text and the message box appears from the worker thread.
                MessageBox.Show(ex.Message);
            }
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens an address built from two fixed parts with the installed and latest version
            // texts placed between them.
            System.Diagnostics.Process.Start(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(177594) + lblOldSoftVersion.Text + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(177642) + lblLastSoftVersion.Text);
        }

        private void frmUpdate_Resize(object sender, EventArgs e)
        {
            // Same formula as in Load, so the notes box follows the window width on every resize.
            txtLastMsg.Width = base.Width - txtLastMsg.Left - 15;
        }

        /// <summary>
        /// Returns the normalized absolute address only for http, https or ftp. A null Tag, which
        /// stays null when no source succeeded, a relative address or any other scheme throws
        /// instead, and the link handlers catch that to use their fallback.
        /// </summary>
        private static string GetWebUrl(object tag)
        {
            Uri uri;
            if (tag != null && Uri.TryCreate(tag.ToString(), UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeFtp))
            {
                return uri.AbsoluteUri;
            }
            throw new InvalidOperationException();
        }

        #region linkLabel

        /// <summary>
        /// Every link handler follows this pattern. The catch covers both a rejected Tag and a
        /// failing Process.Start, and opens one fixed address instead.
        /// </summary>
        private void llblFullUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(GetWebUrl(llblFullUrl.Tag));
            }
            catch
            {
                System.Diagnostics.Process.Start(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(480));
            }
        }

        private void llblPackUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(GetWebUrl(llblPackUrl.Tag));
            }
            catch
            {
                System.Diagnostics.Process.Start(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(480));
            }
        }

        private void llblFullCHTUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(GetWebUrl(llblFullCHTUrl.Tag));
            }
            catch
            {
                System.Diagnostics.Process.Start(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(480));
            }
        }

        private void llblPackCHTUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(GetWebUrl(llblPackCHTUrl.Tag));
            }
            catch
            {
                System.Diagnostics.Process.Start(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(480));
            }
        }

        private void llblFullJMSUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(GetWebUrl(llblFullJMSUrl.Tag));
            }
            catch
            {
                System.Diagnostics.Process.Start(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(480));
            }
        }

        private void llblPackJMSUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(GetWebUrl(llblPackJMSUrl.Tag));
            }
            catch
            {
                System.Diagnostics.Process.Start(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(480));
            }
        }

        private void llblFullCHTJMSUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(GetWebUrl(llblFullCHTJMSUrl.Tag));
            }
            catch
            {
                System.Diagnostics.Process.Start(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(480));
            }
        }

        private void llblPackCHTJMSUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(GetWebUrl(llblPackCHTJMSUrl.Tag));
            }
            catch
            {
                System.Diagnostics.Process.Start(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(480));
            }
        }
        #endregion

        private void btnAboutBox_Click(object sender, EventArgs e)
        {
            // Shown modally with this form as owner, so the update window waits until it closes.
            albezo.frmAboutBox frmAboutBox1 = new albezo.frmAboutBox();
            frmAboutBox1.Owner = this;
            frmAboutBox1.ShowDialog();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts a program found at a fixed path relative to the application's folder; any
                // start failure is only reported in a message box.
                System.Diagnostics.Process.Start(Application.StartupPath + vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(67892));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
