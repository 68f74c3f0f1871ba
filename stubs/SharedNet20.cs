// Stand-in for the outside library SoltaLor.SharedNet20, which is not among the
// sources: the base form of the editor's windows, the help opener and the About
// box, with only the members the editor calls.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SoltaLor.SharedNet20.Forms
{
    /// <summary>Base class of the editor's main windows.</summary>
    public class formBase : Form
    {
    }

    /// <summary>About box: the product icon, a link to the product and a details text.</summary>
    public class formAbout : Form
    {
        private readonly LinkLabel linkProduct = new LinkLabel();
        private readonly Label details = new Label();

        public formAbout(Icon icon)
        {
            Text = "About";
            Icon = icon;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(360, 160);
            PictureBox picture = new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32), Image = icon.ToBitmap() };
            linkProduct.SetBounds(56, 12, 290, 20);
            linkProduct.LinkClicked += delegate { Process.Start(linkProduct.Text); };
            details.SetBounds(56, 40, 290, 70);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(270, 120) };
            AcceptButton = ok;
            Controls.AddRange(new Control[] { picture, linkProduct, details, ok });
        }

        public string LinkProduct
        {
            set { linkProduct.Text = value; }
        }

        public string Details
        {
            set { details.Text = value; }
        }
    }
}

namespace SoltaLor.SharedNet20
{
    /// <summary>Opens help topics from the offline help folder beside the program.</summary>
    public static class ProductHelp
    {
        public static string OfflineHelpSource { get; set; }

        public static string OnlineHelpSource { get; set; }

        public static bool UseOfflineHelpFirst { get; set; }

        public static void OpenHelpContents(IWin32Window owner)
        {
            OpenHelpTopic(owner, "contents");
        }

        public static void OpenHelpIndex(IWin32Window owner)
        {
            OpenHelpTopic(owner, "index");
        }

        public static void OpenHelpTopic(IWin32Window owner, string topic)
        {
            string file = FindTopic(topic);
            if (file != null)
            {
                Process.Start(file);
            }
            else
            {
                MessageBox.Show(owner, "The help topic '" + topic + "' is not installed.", "Help", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>The topic's file in the offline help folder, or null when it is not there.</summary>
        internal static string FindTopic(string topic)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, OfflineHelpSource ?? string.Empty);
            if (string.IsNullOrEmpty(topic) || !Directory.Exists(folder))
            {
                return null;
            }
            string[] files = Directory.GetFiles(folder, topic + ".*");
            return files.Length > 0 ? files[0] : null;
        }
    }
}
