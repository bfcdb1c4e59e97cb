// Watches USB devices being plugged and unplugged through WMI events on Win32_USBControllerDevice.
using System;
using System.Globalization;
using System.Management;

namespace AppHelper
{
    /// <summary>A Win32_USBControllerDevice: the USB controller (Antecedent) and the device on it
    /// (Dependent), each as its device id.</summary>
    public struct USBControllerDevice
    {
        public string Antecedent;
        public string Dependent;
    }

    public class UsbWatcher
    {
        private ManagementEventWatcher _insertWatcher;
        private ManagementEventWatcher _removeWatcher;

        /// <summary>
        /// Any earlier watchers are removed first, so calling this twice never leaves old watchers
        /// running.
        /// </summary>
        public bool AddUSBEventWatcher(EventArrivedEventHandler usbInsertHandler, EventArrivedEventHandler usbRemoveHandler, TimeSpan withinInterval)
        {
            try
            {
                RemoveUSBEventWatcher();
                if (usbInsertHandler != null)
                    _insertWatcher = Watch("__InstanceCreationEvent", usbInsertHandler, withinInterval);
                if (usbRemoveHandler != null)
                    _removeWatcher = Watch("__InstanceDeletionEvent", usbRemoveHandler, withinInterval);
                return true;
            }
            catch (Exception)
            {
                // If the second Watch throws after the first has started, this stops the started
                // one too, so a false result leaves no watcher running.
                RemoveUSBEventWatcher();
                return false;
            }
        }

        private static ManagementEventWatcher Watch(string eventClass, EventArrivedEventHandler handler, TimeSpan within)
        {
            // WITHIN takes seconds, formatted with the invariant culture so a fraction keeps its
            // '.': 200 ms gives "WITHIN 0.2".
            var watcher = new ManagementEventWatcher(string.Format(CultureInfo.InvariantCulture,
                "SELECT * FROM {0} WITHIN {1} WHERE TargetInstance ISA 'Win32_USBControllerDevice'", eventClass, within.TotalSeconds));
            // The handler is attached before Start so the first event is not missed.
            watcher.EventArrived += handler;
            watcher.Start();
            return watcher;
        }

        public void RemoveUSBEventWatcher()
        {
            foreach (ManagementEventWatcher watcher in new[] { _insertWatcher, _removeWatcher })
            {
                if (watcher == null)
                    continue;
                watcher.Stop();
                watcher.Dispose();
            }
            // The fields are cleared so a later call does not stop a disposed watcher.
            _insertWatcher = _removeWatcher = null;
        }

        public static USBControllerDevice[] WhoUSBControllerDevice(EventArrivedEventArgs e)
        {
            var target = e.NewEvent["TargetInstance"] as ManagementBaseObject;
            // Any other event yields an empty array, not null.
            if (target == null || target.ClassPath.ClassName != "Win32_USBControllerDevice")
                return new USBControllerDevice[0];
            return new[] { new USBControllerDevice { Antecedent = DeviceId(target["Antecedent"]), Dependent = DeviceId(target["Dependent"]) } };
        }

        // A WMI object path such as \\PC\root\cimv2:Win32_PnPEntity.DeviceID="USB\\VID_2D99&PID_B002\\1"
        // gives the device id USB\VID_2D99&PID_B002\1.
        private static string DeviceId(object path)
        {
            string s = (string)path;
            // Text after the first '='; a path without '=' comes back whole.
            return s.Substring(s.IndexOf('=') + 1).Trim('"').Replace(@"\\", @"\");
        }
    }
}
