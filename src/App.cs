using System;
using System.Windows;

namespace TELLEDOR
{
    /// <summary>
    /// Programmstart: erzeugt die Anwendung und das Hauptfenster.
    /// </summary>
    public class App : Application
    {
        [STAThread]
        public static void Main()
        {
            new App().Run(new MainWindow());
        }
    }
}
