namespace Soltator.CentralStation
{
    /// <summary>
    /// Plain holder for one credential row. EmployeeId 0 marks an unassigned card; the flags
    /// hold 0 or 1.
    /// </summary>
    class Credential
    {
        public uint CredentialId;
        public string CardNumber;
        public int NoofBits;
        public int CardSetId;
        public int CredentialTypeId;
        public int Deleted;
        public int EmployeeId;
        public uint EscortId;
        public int ExtendedAccess;
        public int PassBackExempt;
        public int Pin;
        public int PinCommands;
        public int PinExempt;
        public Employee employee;
    }
}
