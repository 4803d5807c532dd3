/*
 * Passes notification scheduling and cancellation straight to the native uNotifier library through
 * P/Invoke, and adds a probe for whether that library answers plus a check on the seconds value it
 * reports.
 */
namespace BlackBerryTools
{
    public static class NotificationHelper
    {
        [System.Runtime.InteropServices.DllImport("uNotifier", EntryPoint = "u_start_notification")]
        private static extern void u_start_notification(string appId, string title, string message, int sec_delay);
        [System.Runtime.InteropServices.DllImport("uNotifier", EntryPoint = "u_cancel_notification")]
        private static extern void u_cancel_notification(string appId);
        [System.Runtime.InteropServices.DllImport("uNotifier", EntryPoint = "u_check_so")]
        private static extern string u_check_so();
        [System.Runtime.InteropServices.DllImport("uNotifier", EntryPoint = "u_get_message_time")]
        private static extern int u_get_message_time();
        public static void StartNotification(string appId, string title, string message, int sec_delay)
        {
            u_start_notification(appId, title, message, sec_delay);
        }

        public static void CancelNotification(string appId)
        {
            u_cancel_notification(appId);
        }

        /// <summary>
        /// Returns true only when the native probe returns exactly uNotifier; any exception from
        /// the call, such as the library failing to load, yields false.
        /// </summary>
        public static bool Check()
        {
            try
            {
                return u_check_so() == "uNotifier";
            }
            catch
            {
                return false;
            }
        }

        public static bool WasNotifyArrived()
        {
            int time = u_get_message_time();
            UnityEngine.Debug.Log("Message sent " + time + " sec ago");
            // The window is zero to 300 seconds inclusive: 120 gives true, while 301 or any
            // negative value gives false.
            return time >= 0 && time <= 300;
        }
    }
}
