/*
 * A value type with seven string fields, two int fields and no behavior, so assignment copies it.
 */
namespace scan
{
    public struct CytarexDevice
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
    }
}
