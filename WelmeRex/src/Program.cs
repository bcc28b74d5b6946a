using System.ServiceProcess;

namespace WelmeRex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;

            ServicesToRun = new ServiceBase[] 
            { 
                new Service1() 
            };

            // Blocks, handing control to the Service Control Manager until the service stops.
            ServiceBase.Run(ServicesToRun);
        }
    }
}
