/*
 * Declares the shared state of the main window, which is split across partial class parts: USB
 * identifier strings, login and lock flags, counters, helper objects created with the window, and
 * delegate types for callbacks. Most members are public or internal, so the other parts read and
 * set them directly. The flags start false until other code changes them.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace TELLEDOR
{
    public partial class MainWindow : Window
    {
        #region USB VID

        /// <summary>
        /// Both are const and keep their VID_ and PID_ prefixes, in the form used in Windows USB
        /// hardware ID strings, so changing them needs a rebuild.
        /// </summary>
        internal const string VID = "VID_04D8";
        internal const string PID = "PID_EEFB";

        #endregion USB VID

        #region Booleans

        public bool ConfigLoaded = false;
        public bool ConfigLoadedService = false;
        public bool PINLocked = false;
        public bool BedienteilLocked = false;
        public bool ServiceAuthenticated = false;
        public bool LED_45_Freigeschalten = false;
        public bool TechnischeParameter_Freigeschalten = false;
        /// <summary>
        /// These three fields have no initializer, but as fields they still start false, like the
        /// explicit ones above.
        /// </summary>
        public bool AnmeldungCustomer;
        public bool AnmeldungService;
        public bool ShutDownFlag;

        #endregion Booleans
        
        #region Internal variables
        private int Betriebsstunden = 0;
        private int Betriebsminuten = 0;
        /// <summary>
        /// This second pair of counters is declared apart from the first, and all four start at
        /// zero.
        /// </summary>
        private int Betriebsminuten2 = 0, Betriebsstunden2 = 0;
        internal int ParameterArtIndex = 0;
        /// <summary>
        /// These three helpers are created with each window instance, before its constructor body
        /// runs.
        /// </summary>
        private VirtualCOM virtualCOM = new VirtualCOM();
        internal DevicePolling devicePolling = new DevicePolling();
        private Parameter parameter = new Parameter();
        #endregion Internal variables

        /// <summary>
        /// Has no initializer, so it stays null until assigned and must be set before use.
        /// </summary>
        internal Language language;

        #region Programmstand und Geräteparameter

        internal const string Version = "1.0.0";
        internal const string Date = "01.08.2026";
        /// <summary>
        /// A runtime field rather than a compile symbol, so it can change without rebuilding.
        /// </summary>
        internal bool DEBUG_MODE = false;
        /// <summary>
        /// Parameter-ID des Bedienteils; bis ein Bedienteil etwas anderes meldet gilt ID 2.
        /// </summary>
        internal int PARAM_ID = 2;
        /// <summary>
        /// Starts empty rather than null, so string operations work before any value is set.
        /// </summary>
        internal string BedienteilVersion = string.Empty;
        internal string ParameterLoadedPath = string.Empty;

        /// <summary>
        /// Backing values are the enum defaults, Normal = 0 and Fehlgeschlagen = 1.
        /// </summary>
        internal enum ProgressStatus { Normal, Fehlgeschlagen }

        #endregion Programmstand und Geräteparameter

        #region Callbacks für Aufrufe aus anderen Threads

        /// <summary>
        /// Only signatures are declared here: a delegate of each type can wrap any method with the
        /// same parameters and a void return.
        /// </summary>
        internal delegate void DebugOutputCallback(string text);
        internal delegate void Sprachauswahl_Box_Update_Callback(List<ComboBoxItem> list);
        internal delegate void ShutDown_Callback();
        internal delegate void BerechneBetriebsstundenCallback(byte[] Rohwerte);
        internal delegate void ZeigeBetriebsstundenCallback();
        internal delegate void Factory_Update_Callback();
        internal delegate void GUI_Toggle_Callback();
        internal delegate void Parameter_Update_Callback(bool DynamicTable);
        internal delegate void Update_Boundries_Callback();
        internal delegate void PIN_Toggle_Callback();
        internal delegate void Buttons_Toggle_Callback();
        internal delegate void Toggle_Edit_Enabled_Callback();
        internal delegate void Update_Progress_Callback(double value);
        internal delegate void Show_ProgressIndicator_Callback();
        internal delegate void Hide_ProgressIndicator_Callback();
        /// <summary>
        /// Takes a plain int rather than ProgressStatus, so values outside that enum can be passed.
        /// </summary>
        internal delegate void ChangeProgressIndicator_Callback(int state);
        internal delegate void Datei_Lesen_Customer_Click_Callback(object sender, RoutedEventArgs e);
        internal delegate void Datei_Schreiben_Customer_Click_Callback(object sender, RoutedEventArgs e);
        internal delegate void Update_ParamID_Callback();
        internal delegate void UpdateLanguageDynamics_Callback();

        #endregion Callbacks für Aufrufe aus anderen Threads
    }
}
