using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace TELLEDOR
{
    public partial class MainWindow : Window
    {
        #region USB VID

        /// <summary>
        /// Kept with the "VID_"/"PID_" prefix used in Windows hardware IDs; keep the prefix when
        /// changing either value.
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
        /// These three have no initializer but, as fields, still start false.
        /// </summary>
        public bool AnmeldungCustomer;
        public bool AnmeldungService;
        public bool ShutDownFlag;

        #endregion Booleans
        
        #region Internal variables
        private int Betriebsstunden = 0;
        private int Betriebsminuten = 0;
        private int Betriebsminuten2 = 0, Betriebsstunden2 = 0;
        internal int ParameterArtIndex = 0;
        private VirtualCOM virtualCOM = new VirtualCOM();
        internal DevicePolling devicePolling = new DevicePolling();
        private Parameter parameter = new Parameter();
        #endregion Internal variables

        /// <summary>
        /// Not created here or in the constructor, so this stays null until assigned.
        /// </summary>
        internal Language language;

        #region Main Window Events and methods

        public MainWindow()
        {
            // Must run before any element named in the XAML is touched, because it creates those
            // elements.
            this.InitializeComponent();
        }

        #endregion Main Window Events and methods
    }
}
