/*
 * Plain record of one controller output and its output controller bit.
 */
namespace Soltator.CentralStation
{
    class OutputDetail
    {
        public int ControllerId;
        public int OutputControllerId;
        public int OutputControllerBitNo;
        public int OutputId;
        public int BitNumber;
    }
}
