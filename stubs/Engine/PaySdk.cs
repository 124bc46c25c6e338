// Stand-in for the payment SDK: it takes an order (id, description, price, channel) and answers unpaid.
// Nothing in the game sets AnswerPaid; only a test's own call may make it answer paid.
using System;

namespace PaySdk
{
    public static class PayPlugin
    {
        public static bool AnswerPaid;
        public static string LastOrder;

        public static void Pay(string orderId, string description, int price, string channel, Action<bool> done)
        {
            LastOrder = orderId + " " + description + " " + price + " " + channel;
            done(AnswerPaid);
        }
    }
}
