using System.Windows.Forms;

namespace RemoteScan
{
    /// <summary>
    /// Tells the user that the web API could not be reached.
    /// </summary>
    public partial class WebError : Form
    {
        public WebError()
        {
            InitializeComponent();
            label_Message.Text = ConstantsErrors.WEBSERVICE_ERROR;
        }
    }
}
