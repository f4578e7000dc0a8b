using System;
using System.Windows.Forms;

namespace MultiStationApp
{
    static class Program
    {
        // args[0]: the database file (.xcf), args[1]: the output directory
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new MultiStationGUI(args[0], args[1]));
        }
    }
}
