/*
 * Declares plain data holders with no behaviour: a struct of device settings, a struct of stream
 * settings, and an enum of operator privilege bits.
 */
namespace Evteno
{
    public struct TemaDevice
    {
        public string nome;
        public string sn;
        public string ver;
        public string ip;
        public string mask;
        public string mac;
        public string desc;
        public int timRele1;
        public int timRele2;
        public int actstream;
        public string mcaddr11;
        public string mcport11;
    }

    public struct StreamDevice
    {
        public string src;
        public string dst;
        public string port;
        public string codec;
        public string desc;
        public int timer;
    }

    /// <summary>
    /// The two values are separate bits, so a combined mask can be tested for each one with a
    /// bitwise and.
    /// </summary>
    public enum PrivilegiOperatore
    {
        administrator = 0x01,
        abilitaStream = 0x40
    }
}
