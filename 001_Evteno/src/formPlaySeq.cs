using System;
using System.Windows.Forms;

namespace Evteno
{
    public class formPlaySeq : Form
    {
        public void impostaSequenza(Sequenza[] seq)
        {
        }
        public formPlaySeq()
        {
        }
    }
}
