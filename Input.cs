namespace Soltator.CentralStation
{
    /// <summary>
    /// Plain holder for one input row. The enums are stored as their names.
    /// </summary>
    class Input
    {
        public enum enDefaultState
        {
            Open = 1,
            Closed = 2,
        }

        public enum enSupervisionType
        {
            None = 1,
            Supervised = 2,
        }

        public int AtoDLimits;
        public int DebounceTimer;
        public int InputId;
        public int NumberOfBits;
        public string Name;
        public enDefaultState DefaultState;
        public enSupervisionType SupervisionType;
    }
}
