/*
 * Hosts StudentService over WCF in a console process and keeps it running until a key is pressed.
 */
using System;
using StudentServiceLib;
using System.ServiceModel;

namespace StudentServer {
    class Program {
        static void Main(string[] args) {
            ServiceHost host = new ServiceHost(typeof(StudentService));
            Console.WriteLine("Try to start the service...");
            host.Open();
            Console.WriteLine("Service started successfully...");
            Console.WriteLine("Press any key to stop the service.");
            // Blocking here keeps the process, and so the open host, alive.
            Console.ReadKey();
        }
    }
}
