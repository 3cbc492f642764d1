using System;
using System.Windows.Forms;

namespace Evteno
{
    public class frmMicrofono : Form
    {
        public string devaddr = "";
        public frmMicrofono()
        {
        }
    }
}
