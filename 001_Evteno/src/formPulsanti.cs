using System;
using System.Windows.Forms;

namespace Evteno
{
    public class formPulsanti : Form
    {

        public formPulsanti()
        {
        }
    }
}
