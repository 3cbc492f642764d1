using System;
using System.Windows.Forms;

namespace Evteno
{
    public class frmHangup : Form
    {
        public string user = "";
        public frmHangup()
        {
        }
    }
}
