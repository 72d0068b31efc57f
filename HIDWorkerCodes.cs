namespace Soltator.CentralStation
{
    /// <summary>
    /// Task codes: 1 is the identification task, 2 the access task; 99 restarts all tasks.
    /// </summary>
    enum enumTask
    {
        Access = 2,
        AllTasks = 99,
    }

    /// <summary>
    /// Library return codes (see HIDWorker.error2str); a timeout is a bad communication.
    /// </summary>
    enum enumRESPs
    {
        Timeout = -10005,
    }
}
