/*
 * Starts the process as a Windows service hosting one ServeiPostalNotificacions instance.
 */
namespace Notificacions
{
    using System.ServiceProcess;

    static class Program
    {
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] { new ServeiPostalNotificacions() };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
