namespace Soltator.CentralStation
{
    /// <summary>
    /// Plain holder for one reader row. The sides are stored as their names.
    /// </summary>
    class Reader
    {
        /// <summary>
        /// Members start at 1, like AreaDoor.enInOut.
        /// </summary>
        public enum enDoorSide
        {
            In = 1,
            Out = 2,
        }

        public enum enReaderSide
        {
            Left = 0,
            Right = 1,
        }

        public int AccessMethod;
        public int ControllerId;
        public int DoorId;
        public int Elevator;
        public int HostLookUp;
        public int ReaderId;
        public int ReaderInterfaceId;
        public int ReaderMakeId;
        public int ReaderTypeId;
        public string SerialNumber;
        public enDoorSide DoorSide;
        public enReaderSide ReaderSide;
    }
}
