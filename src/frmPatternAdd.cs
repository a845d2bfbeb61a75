using System;
using System.Windows.Forms;


namespace muxLogCleaner
{
    public partial class frmPatternAdd : Form
    {
        public frmPatternAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The pattern typed into the dialog.
        /// </summary>
        public String NewPattern
        {
            get { return txtbxPattern.Text; }
        }
    }
}
