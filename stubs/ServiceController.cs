// Stand-in for the Windows service control manager and the MCEBuddy conversion service.
// Compiled in place of the framework's ServiceController off Windows only, where Mono's throws
// NotImplementedException. It stands for a service that is installed and stopped when the panel
// starts, running after Start and stopped after Stop; it converts nothing.
namespace System.ServiceProcess
{
    internal class ServiceController
    {
        private ServiceControllerStatus _Status = ServiceControllerStatus.Stopped;

        public ServiceController(string name)
        {
        }

        public ServiceControllerStatus Status
        {
            get { return _Status; }
        }

        public void Refresh()
        {
        }

        public void Start()
        {
            _Status = ServiceControllerStatus.Running;
        }

        public void Stop()
        {
            _Status = ServiceControllerStatus.Stopped;
        }
    }
}
