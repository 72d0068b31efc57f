namespace Soltator.CentralStation
{
    /// <summary>
    /// Plain holder for one output row. Emergancy is stored as its name.
    /// </summary>
    class Output
    {
        public enum enEmergancy
        {
            No = 1,
            Yes = 2,
        }

        public int NoOfBits;
        public int OutputId;
        public int Timer;
        public enEmergancy Emergancy;
    }
}
