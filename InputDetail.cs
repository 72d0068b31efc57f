/*
 * Plain record of one controller input and its monitor bit numbers.
 */
namespace Soltator.CentralStation
{
    class InputDetail
    {
        public int ControllerId;
        public int InputId;
        public int InputMonitorId;
        public int InputMonitorBitNumber;
        public int BitNumber;
    }
}
