/*
 * Holds one connection's values purely as data, with no methods or checks; every value, lengths
 * included, is kept as text, so callers must convert them before using them as numbers.
 */
namespace ModbusTCP_Wizard
{
    // parameters of one connection of a parameter data block, as Datablock reads them
    public class connection_param
    {
        public string block_length;
        public string id;
        public string connection_type;
        public string active_est;
        public string local_device_id;
        public string local_tsap_id_len;
        public string rem_subnet_id_len;
        public string rem_staddr_len;
        public string rem_tsap_id_len;
        public string next_staddr_len;
        /// <summary>
        /// These arrays stay null until a caller assigns them, and nothing here ties their sizes to
        /// the _len fields above.
        /// </summary>
        public string[] local_tsap_id;
        public string[] rem_subnet_id;
        public string[] rem_staddr;
        public string[] rem_tsap_id;
        public string[] next_staddr;
    }
}
