namespace Soltator.CentralStation
{
    /// <summary>
    /// Plain holder for one reader interface row; cMacAddress is the MAC of its controller.
    /// </summary>
    class ReaderInetrface
    {
        public int ReaderInterfaceID;
        public int ControllerID;
        public string SerialNumber;
        public int ReaderInterfaceMakeID;
        public string cMacAddress;
    }
}
