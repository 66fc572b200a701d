// Stand-in for the Windows service control manager (System.ServiceProcess), which Mono does not
// implement. Each installed service is a file named after it in the folder given by the
// environment variable SERVICES_DIR (default: <temp>/services); the file holds its state,
// "Running" or "Stopped". A service without a file is not installed.
using System;
using System.ComponentModel;
using System.IO;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7,
    }

    public class ServiceController : Component
    {
        public string ServiceName { get; set; }

        public ServiceControllerStatus Status
        {
            get { return (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), File.ReadAllText(StateFile()).Trim()); }
        }

        public void Refresh()
        {
        }

        public void Start()
        {
            SetState(ServiceControllerStatus.Stopped, ServiceControllerStatus.Running);
        }

        public void Stop()
        {
            SetState(ServiceControllerStatus.Running, ServiceControllerStatus.Stopped);
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            while (Status != desiredStatus)
            {
                System.Threading.Thread.Sleep(250);
            }
        }

        private void SetState(ServiceControllerStatus from, ServiceControllerStatus to)
        {
            if (Status != from)
            {
                throw new InvalidOperationException(string.Format("Service {0} is not {1}.", ServiceName, from));
            }
            File.WriteAllText(StateFile(), to.ToString());
        }

        private string StateFile()
        {
            string dir = Environment.GetEnvironmentVariable("SERVICES_DIR");
            string file = Path.Combine(string.IsNullOrEmpty(dir) ? Path.Combine(Path.GetTempPath(), "services") : dir, ServiceName);
            if (!File.Exists(file))
            {
                throw new InvalidOperationException(string.Format("Service {0} was not found on computer '.'.", ServiceName));
            }
            return file;
        }
    }
}
