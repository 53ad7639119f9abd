using System;
using System.Windows.Forms;

namespace RemoteScan
{
    /// <summary>
    /// Edits the station's registration. The caller fills the fields and reads them back when
    /// changed is set.
    /// </summary>
    public partial class Form_Registration : Form
    {
        /// <summary>
        /// True only when the user saved.
        /// </summary>
        public bool changed = false;

        public Form_Registration(StationSettings stationSettings)
        {
            InitializeComponent();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            changed = true;
            Close();
        }
    }
}
