namespace Soltator.CentralStation
{
    /// <summary>
    /// One row of the door and reader summary grid; properties, since a list of them is bound
    /// to a grid.
    /// </summary>
    class DoorRaederCombinations
    {
        string doorName;
        string inReader;
        string outReader;

        public DoorRaederCombinations(string doorName, string inReader, string outReader)
        {
            this.doorName = doorName;
            this.inReader = inReader;
            this.outReader = outReader;
        }

        public string DoorName
        {
            get { return doorName; }
        }

        public string InReader
        {
            get { return inReader; }
        }

        public string OutReader
        {
            get { return outReader; }
        }
    }
}
