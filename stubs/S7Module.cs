// Stand-in for the engineering system's hardware library (S7HCOM_XLib): a module of a station,
// read from the project's station.txt.
namespace S7HCOM_XLib
{
    public interface IS7Module
    {
        string Name { get; }
        int Rack { get; }
        int Slot { get; }
        string IPAddress { get; }
        string LogAddress { get; }
        string OrderNumber { get; }
        // CPU, CP or PN (a PN interface)
        string Kind { get; }
        string LocalDeviceId { get; }
    }

    public class S7Module : IS7Module
    {
        public string Name { get; set; }
        public int Rack { get; set; }
        public int Slot { get; set; }
        public string IPAddress { get; set; }
        public string LogAddress { get; set; }
        public string OrderNumber { get; set; }
        public string Kind { get; set; }
        public string LocalDeviceId { get; set; }
    }
}
