using System;
using System.Windows.Forms;

namespace Evteno
{
    public class formTelefono : Form
    {
        public string numero = "";
        public formTelefono()
        {
        }
    }
}
