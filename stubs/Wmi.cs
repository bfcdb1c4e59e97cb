// Stand-in for WMI event watching (System.Management; Mono's own throws NotImplementedException).
// A ManagementEventWatcher runs a WQL event query of the form
//   SELECT * FROM __InstanceCreationEvent|__InstanceDeletionEvent WITHIN n WHERE TargetInstance ISA 'class'
// For class Win32_USBControllerDevice it polls the simulated device (Stubs.DevicePlug) every n
// seconds and raises EventArrived when the device has been plugged (creation) or unplugged
// (deletion); the event's TargetInstance holds Antecedent (the USB controller) and Dependent
// (the device, VID_2D99&PID_B002) as WMI object paths.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using Stubs;

namespace System.Management
{
    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    public class EventArrivedEventArgs : EventArgs
    {
        internal EventArrivedEventArgs(ManagementBaseObject newEvent)
        {
            NewEvent = newEvent;
        }

        public ManagementBaseObject NewEvent { get; private set; }
    }

    public class ManagementPath
    {
        internal ManagementPath(string className)
        {
            ClassName = className;
        }

        public string ClassName { get; private set; }
    }

    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> _properties;

        internal ManagementBaseObject(string className, Dictionary<string, object> properties)
        {
            ClassPath = new ManagementPath(className);
            _properties = properties;
        }

        public ManagementPath ClassPath { get; private set; }

        public object this[string propertyName]
        {
            get { return _properties[propertyName]; }
        }
    }

    public class ManagementEventWatcher : IDisposable
    {
        private readonly string _eventClass, _targetClass;
        private readonly TimeSpan _within;
        private readonly object _lock = new object();
        private Timer _timer;
        private bool _plugged;

        public event EventArrivedEventHandler EventArrived;

        public ManagementEventWatcher(string query)
        {
            Match m = Regex.Match(query, @"FROM\s+(\w+)\s+WITHIN\s+([\d.]+)\s+WHERE\s+TargetInstance\s+ISA\s+'(\w+)'", RegexOptions.IgnoreCase);
            if (!m.Success)
                throw new ArgumentException("Unsupported query: " + query);
            _eventClass = m.Groups[1].Value;
            _within = TimeSpan.FromSeconds(double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture));
            _targetClass = m.Groups[3].Value;
        }

        public void Start()
        {
            _plugged = DevicePlug.Plugged;
            _timer = new Timer(Poll, null, _within, Timeout.InfiniteTimeSpan);
        }

        public void Stop()
        {
            lock (_lock)
            {
                if (_timer != null)
                    _timer.Dispose();
                _timer = null;
            }
        }

        public void Dispose()
        {
            Stop();
        }

        // Runs on a thread-pool thread, one poll at a time: the next is timed when this one is done.
        private void Poll(object state)
        {
            bool plugged = DevicePlug.Plugged;
            string happened = plugged ? "__InstanceCreationEvent" : "__InstanceDeletionEvent";
            EventArrivedEventHandler handler = EventArrived;
            if (plugged != _plugged && handler != null && Is(happened, _eventClass) && Is("Win32_USBControllerDevice", _targetClass))
            {
                string ns = @"\\" + Environment.MachineName + @"\root\cimv2:";
                var target = new ManagementBaseObject("Win32_USBControllerDevice", new Dictionary<string, object>
                {
                    { "Antecedent", ns + @"Win32_USBController.DeviceID=""PCI\\VEN_0000&DEV_0000\\0""" },
                    { "Dependent", ns + @"Win32_PnPEntity.DeviceID=""USB\\VID_2D99&PID_B002\\0001""" }
                });
                handler(this, new EventArrivedEventArgs(new ManagementBaseObject(happened,
                    new Dictionary<string, object> { { "TargetInstance", target } })));
            }
            _plugged = plugged;
            lock (_lock)
            {
                if (_timer != null)
                    _timer.Change(_within, Timeout.InfiniteTimeSpan);
            }
        }

        private static bool Is(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
