/*
 * Starts a Windows Forms app showing a CommandLine form, first hooking assembly resolution so that
 * dependency DLLs embedded as manifest resources of this executable can be loaded. If a
 * command-line argument is given, the first one is passed to the form as its telnet IP address
 * before the message loop starts.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Telnet.test
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Registered before the form is created, so an assembly that normal probing can't find
            // is looked for among the embedded resources.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CommandLine form = new CommandLine();
            // Element 0 is the program path, so args[1] is the first user argument.
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
            {
                form.SetTelnetIpAddress(args[1]);
            }
            Application.Run(form);
        }

        static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            try
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                string resourceName = new AssemblyName(args.Name).Name + ".dll";
                string resource = Array.Find(executingAssembly.GetManifestResourceNames(), element => element.EndsWith(resourceName));
                if (resource != null)
                {
                    using (System.IO.Stream stream = executingAssembly.GetManifestResourceStream(resource))
                    {
                        Byte[] assemblyData = new Byte[stream.Length];
                        stream.Read(assemblyData, 0, assemblyData.Length);
                        return Assembly.Load(assemblyData);
                    }
                }
                else
                {
                    // Returning null, here or on an exception, leaves resolution to the runtime,
                    // which then reports the load failure.
                    return null;
                }
            }
            catch (Exception) { return null; }
        }
    }
}
