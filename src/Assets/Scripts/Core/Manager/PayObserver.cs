/*
 * PayStart clears PayControl.CANCLICK and PayClose sets it again; a PayStart without a later
 * PayClose leaves it false.
 */
namespace Assets.Scripts.Core.Manager
{
    public static class PayObserver
    {
        public static void PayStart()
        {
            PayControl.CANCLICK = false;
        }

        public static void PayClose()
        {
            PayControl.CANCLICK = true;
        }
    }
}
