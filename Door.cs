namespace Soltator.CentralStation
{
    /// <summary>
    /// Plain holder for one door row. ReaderInterfaceId is not a door column: it is filled from
    /// the reader join when door behaviours are read.
    /// </summary>
    class Door
    {
        public int AuxMinimumTime;
        public int BehaviorTypeId;
        public int DirectrelayMinimumTime;
        public int DoorHeldTime;
        public int DoorId;
        public int DoorTypeId;
        public int ExtendedGrantAccessTime;
        public int FailTypeId;
        public int LockTypeId;
        public int MinimumOpenTime;
        public int NormalGrantAccessTime;
        public int RexopenTime;
        public int Theta;
        public int X;
        public int Y;
        public int Z;
        public string Name;
        public int ReaderInterfaceId;
    }
}
