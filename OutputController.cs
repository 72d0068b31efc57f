/*
 * Holds an output controller's ids, make id and serial number.
 */
namespace Soltator.CentralStation
{
    class OutputController
    {
        public int ControllerID;
        public int OutputControlllerID;
        public int OutputControllerMakeID;
        public string SerialNumber;
    }
}
