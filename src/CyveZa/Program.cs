using System;
using System.Windows.Forms;
using Dorleren.Watch.Configuration;

namespace CyveZa
{
    static class Program
    {
        /// <summary>
        /// Opens the main window on the XML app profile named by the one argument, or on a new
        /// profile when there is none.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Profile profile = args.Length == 1 ? Profile.CreateFromXML(args[0]) : new Profile();
            Application.Run(new WatchConfigurator(profile));
        }
    }
}
