/*
 * Main window: it creates a TcpSocketHoster and a single Configure dialog that it owns. Every
 * click on the Configure button reopens that same dialog modally.
 */
using System;
using System.Windows.Forms;

namespace NorlaTro
{
    public partial class MainForm : Form
    {
        public TcpSocketHoster mTcpSocketHoster = new TcpSocketHoster();

        private Configure mConfigure;

        public MainForm()
        {
            InitializeComponent();
            // Built after InitializeComponent, so the dialog receives a fully initialised owner.
            mConfigure = new Configure(this);
        }

        private void btConfigure_Click(object sender, EventArgs e)
        {
            // Blocks until the dialog closes; the instance is reused on the next click.
            mConfigure.ShowDialog(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
