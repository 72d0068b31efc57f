namespace Soltator.CentralStation
{
    /// <summary>
    /// Plain holder for one controller row. SerialNumber is the last three octets of the MAC
    /// address; LocationId holds a copy of ControllerId.
    /// </summary>
    class Controller
    {
        public int ControllerId;
        public string MacAddress;
        public string SerialNumber;
        public string HostName;
        public string HostIPAddress;
        public int ControllerMakeId;
        public string IPAddress;
        public int PortNo;
        public System.DateTime LastUpdated;
        public bool EmergancyAlarm;
        public uint InitialProvisioning;
        public int LocationId;
    }

    /// <summary>
    /// Controller makes as stored in controllermake.
    /// </summary>
    enum eMAKE
    {
        Matrix = 1,
    }
}
