using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using Microsoft.Win32;

namespace TELLEDOR
{
    /// <summary>
    /// Sucht etwa einmal pro Sekunde das Bedienteil (USB VID/PID) unter den COM-Ports, verbindet
    /// und meldet es an, sobald es erscheint, und trennt es, sobald es verschwindet.
    /// </summary>
    public class DevicePolling
    {
        private static DevicePolling instance;
        private MainWindow HWND;
        private Thread PollThread;
        private volatile bool Beenden;

        public static DevicePolling Instance(MainWindow hwnd)
        {
            if (instance == null)
            {
                instance = new DevicePolling();
            }
            instance.HWND = hwnd;
            return instance;
        }

        /// <summary>
        /// Dieselbe Kennung wie VirtualCOM.ServiceAccess.
        /// </summary>
        public bool ServiceAccess
        {
            get { return VirtualCOM.Instance().ServiceAccess; }
            set { VirtualCOM.Instance().ServiceAccess = value; }
        }

        public void Start()
        {
            Beenden = false;
            PollThread = new Thread(Polling) { IsBackground = true };
            PollThread.Start();
        }

        /// <summary>
        /// Wartet nicht auf den Thread: er kann gerade in Dispatcher.Invoke auf den GUI-Thread warten.
        /// </summary>
        public void Stop()
        {
            Beenden = true;
        }

        private void Polling()
        {
            VirtualCOM com = VirtualCOM.Instance();
            while (!Beenden && !HWND.ShutDownFlag)
            {
                try
                {
                    if (!com.IsOpen())
                    {
                        string portName = PortSuchen();
                        if (portName != null)
                        {
                            Verbinden(com, portName);
                        }
                    }
                    else if (!com.IsExistant())
                    {
                        com.Schliessen();
                    }
                    // Bei jedem Durchlauf, damit die Knöpfe auch einer geladenen Datei folgen.
                    HWND.Buttons_Toggle();
                }
                catch (Exception ex)
                {
                    HWND.DebugOutput("Fehler bei der Suche nach dem Bedienteil");
                    HWND.DebugOutput(ex.Message);
                }
                Thread.Sleep(1000);
            }
        }

        private void Verbinden(VirtualCOM com, string portName)
        {
            com.Oeffnen(portName);
            try
            {
                if (ServiceAccess)
                {
                    com.AnmeldenService();
                }
                else
                {
                    com.AnmeldenCustomer();
                }
                byte[] info = com.BedienteilInfo();
                HWND.BedienteilVersion = info[1] + "." + info[2];
                HWND.Change_ParamID(info[0]);
                com.BetriebsstundenLesen();
            }
            catch (Exception ex)
            {
                HWND.DebugOutput("Das Bedienteil konnte nicht ausgelesen werden");
                HWND.DebugOutput(ex.Message);
                // Beim nächsten Durchlauf wird neu verbunden.
                com.Schliessen();
            }
        }

        /// <summary>
        /// Der Port des Bedienteils laut Windows-Registry, wenn er unter den vorhandenen Ports ist.
        /// </summary>
        private static string PortSuchen()
        {
            string[] ports = SerialPort.GetPortNames();
            using (RegistryKey usb = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\USB\" + MainWindow.VID + "&" + MainWindow.PID))
            {
                if (usb == null)
                {
                    return null;
                }
                foreach (string geraet in usb.GetSubKeyNames())
                {
                    using (RegistryKey parameter = usb.OpenSubKey(geraet + @"\Device Parameters"))
                    {
                        string portName = parameter?.GetValue("PortName") as string;
                        if (portName != null && ports.Contains(portName))
                        {
                            return portName;
                        }
                    }
                }
            }
            return null;
        }
    }
}
