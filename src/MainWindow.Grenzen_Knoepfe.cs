/*
 * Keeps the main window's controls in step with parameter data and with the state of the
 * connection held in virtualCOM. Update_Boundries sets two ratio labels from the value of
 * parameter P050. It then copies each parameter's Min and Max onto the limits of its matching
 * control, reading the customer list or the service list depending on virtualCOM.ServiceAccess.
 * PIN_Toggle switches which lock icon is shown, and Buttons_Toggle sets the visibility and enabled
 * state of the file and device buttons from flags shared across the window. Each of the three
 * methods first moves itself onto the dispatcher thread, so it can be called from worker threads;
 * callers rerun them whenever those flags or lists change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using System.Windows.Threading;

namespace TELLEDOR
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Derives control limits and the ratio labels from the parameter lists; it only writes
        /// control properties and reads the lists and virtualCOM.ServiceAccess, so it can be called
        /// again at any time to bring the display up to date.
        /// </summary>
        internal void Update_Boundries()
        {
            // WPF controls may only be touched from the thread that owns them, so a call from any
            // other thread wraps this same method in a delegate and runs it through
            // Dispatcher.Invoke. Invoke is synchronous, so the caller waits until the UI thread
            // has finished; the return then stops the body from running a second time on the wrong
            // thread.
            if (this.Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            { // Delegate to UI thread
                Update_Boundries_Callback d = new Update_Boundries_Callback(Update_Boundries);
                this.Dispatcher.Invoke(d);
                return;
            }

            // With a null or empty customer list nothing at all is updated: neither the labels nor
            // any limits, including those in the service branch below, so every control keeps its
            // previous range.
            if (parameter.ParameterList != null && parameter.ParameterList.Count != 0)
            {
                // Every entry is scanned rather than stopping at the first match, so if several
                // entries were named P050, the last one would decide the labels.
                foreach (Parameter.Param param in parameter.ParameterList)
                {
                    if (param.Name.Equals("P050"))
                    {
                        // Wert picks one pair of language texts for both labels, so the two labels
                        // always change together. For example, Wert 4 selects the _34 texts and
                        // Wert 5 the _35 texts; 0, a negative value or anything above 5 falls
                        // through to default, which shows the same texts as 1.
                        switch (param.Wert)
                        {
                            case 1:
                                this.Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_11;
                                this.Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_11;
                                break;
                            case 2:
                                this.Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_12;
                                this.Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_12;
                                break;
                            case 3:
                                this.Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_23;
                                this.Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_23;
                                break;
                            case 4:
                                this.Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_34;
                                this.Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_34;
                                break;
                            case 5:
                                this.Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_35;
                                this.Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_35;
                                break;
                            default:
                                this.Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_11;
                                this.Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_11;
                                break;
                        }
                    }
                }

                // The mode flag picks both the source list and the set of controls: customer mode
                // reads ParameterList into the plain controls, and service mode reads
                // ParameterListService into the _Service and V controls. Controls of the mode not
                // chosen keep whatever limits they had before.
                if (virtualCOM.ServiceAccess == false)
                {
                    foreach (Parameter.Param param in parameter.ParameterList)
                    {
                        // Names that are not listed below are ignored, and a listed name missing
                        // from the list leaves its control unchanged.
                        switch (param.Name)
                        {
                            // P105 is copied one to one, so Min 0 and Max 60 give the control
                            // exactly 0 to 60.
                            case "P105":
                                this.P105.Maximum = param.Max;
                                this.P105.Minimum = param.Min;
                                break;
                            case "PAR_SCHLUMMER_DAUER":
                                this.PAR_SCHLUMMER_DAUER.Maximum = param.Max;
                                this.PAR_SCHLUMMER_DAUER.Minimum = param.Min;
                                break;
                            case "PAR_PARTY_DAUER":
                                this.PAR_PARTY_DAUER.Maximum = param.Max;
                                this.PAR_PARTY_DAUER.Minimum = param.Min;
                                break;
                        }
                    }
                }
                else
                {
                    // Every entry in the service list is matched by name; its order does not
                    // matter unless a name appears twice, in which case the later entry sets the
                    // final limits.
                    foreach (Parameter.Param param in parameter.ParameterListService)
                    {
                        switch (param.Name)
                        {
                            // P002 and P005 keep their raw limits, unlike P003 and P006, which are
                            // scaled.
                            case "P002":
                                this.P002.Maximum = param.Max;
                                this.P002.Minimum = param.Min;
                                break;
                            case "P003":
                                // The 10d divisor forces the division into double, so odd tenths
                                // are kept: Min 25 and Max 305 give 2.5 to 30.5. With an integer
                                // divisor, 25 would have become 2.
                                this.P003.Maximum = param.Max / 10d;
                                this.P003.Minimum = param.Min / 10d;
                                break;
                            case "P005":
                                this.P005.Maximum = param.Max;
                                this.P005.Minimum = param.Min;
                                break;
                            case "P006":
                                // P006 uses the same tenth scaling as P003, so Max 150 is shown as
                                // 15.0.
                                this.P006.Maximum = param.Max / 10d;
                                this.P006.Minimum = param.Min / 10d;
                                break;
                            case "P101":
                                // P101 also uses tenth scaling, so its control works in the same
                                // units as P003 and P006.
                                this.P101.Maximum = param.Max / 10d;
                                this.P101.Minimum = param.Min / 10d;
                                break;
                            // The name P105 is in both lists but drives different controls: P105
                            // in customer mode and P105_Service here, so each mode keeps its own
                            // range.
                            case "P105":
                                this.P105_Service.Maximum = param.Max;
                                this.P105_Service.Minimum = param.Min;
                                break;
                            // As with P105, the two duration parameters have separate service
                            // controls, whose limits are copied unscaled.
                            case "PAR_SCHLUMMER_DAUER":
                                this.PAR_SCHLUMMER_DAUER_Service.Maximum = param.Max;
                                this.PAR_SCHLUMMER_DAUER_Service.Minimum = param.Min;
                                break;
                            case "PAR_PARTY_DAUER":
                                this.PAR_PARTY_DAUER_Service.Maximum = param.Max;
                                this.PAR_PARTY_DAUER_Service.Minimum = param.Min;
                                break;
                            case "V011":
                                // Both limits are halved, as the value is shown halved: with
                                // Min 10 and Max 200 the control allows 5 to 100. The same rule
                                // applies to V011 to V025 and to V041 to V115.
                                this.V011.Maximum = param.Max / 2d;
                                this.V011.Minimum = param.Min / 2d;
                                break;
                            // V012 to V015 follow the halving rule given at V011.
                            case "V012":
                                this.V012.Maximum = param.Max / 2d;
                                this.V012.Minimum = param.Min / 2d;
                                break;
                            case "V013":
                                this.V013.Maximum = param.Max / 2d;
                                this.V013.Minimum = param.Min / 2d;
                                break;
                            case "V014":
                                this.V014.Maximum = param.Max / 2d;
                                this.V014.Minimum = param.Min / 2d;
                                break;
                            case "V015":
                                this.V015.Maximum = param.Max / 2d;
                                this.V015.Minimum = param.Min / 2d;
                                break;
                            // V021 to V025 form a second group of five with the same halving.
                            case "V021":
                                this.V021.Maximum = param.Max / 2d;
                                this.V021.Minimum = param.Min / 2d;
                                break;
                            case "V022":
                                this.V022.Maximum = param.Max / 2d;
                                this.V022.Minimum = param.Min / 2d;
                                break;
                            case "V023":
                                this.V023.Maximum = param.Max / 2d;
                                this.V023.Minimum = param.Min / 2d;
                                break;
                            case "V024":
                                this.V024.Maximum = param.Max / 2d;
                                this.V024.Minimum = param.Min / 2d;
                                break;
                            case "V025":
                                this.V025.Maximum = param.Max / 2d;
                                this.V025.Minimum = param.Min / 2d;
                                break;
                            // V031 to V035 are the only V parameters copied without halving, so
                            // Min 10 and Max 200 stay 10 and 200.
                            case "V031":
                                this.V031.Maximum = param.Max;
                                this.V031.Minimum = param.Min;
                                break;
                            case "V032":
                                this.V032.Maximum = param.Max;
                                this.V032.Minimum = param.Min;
                                break;
                            case "V033":
                                this.V033.Maximum = param.Max;
                                this.V033.Minimum = param.Min;
                                break;
                            case "V034":
                                this.V034.Maximum = param.Max;
                                this.V034.Minimum = param.Min;
                                break;
                            case "V035":
                                this.V035.Maximum = param.Max;
                                this.V035.Minimum = param.Min;
                                break;
                            // From V041 onward, the tens group of the name picks a control family,
                            // and the last digit gives the index 1 to 5. The groups map as
                            // follows: 4 to V_ZU_n_1_2, 5 to V_AB_n_1_2, 6 to V_ZU_n_2_3, 7 to
                            // V_AB_n_2_3, 8 to V_ZU_n_3_4, 9 to V_AB_n_3_4, 10 to V_ZU_n_3_5 and
                            // 11 to V_AB_n_3_5.
                            case "V041":
                                this.V_ZU_1_1_2.Maximum = param.Max / 2d;
                                this.V_ZU_1_1_2.Minimum = param.Min / 2d;
                                break;
                            case "V042":
                                this.V_ZU_2_1_2.Maximum = param.Max / 2d;
                                this.V_ZU_2_1_2.Minimum = param.Min / 2d;
                                break;
                            case "V043":
                                this.V_ZU_3_1_2.Maximum = param.Max / 2d;
                                this.V_ZU_3_1_2.Minimum = param.Min / 2d;
                                break;
                            case "V044":
                                this.V_ZU_4_1_2.Maximum = param.Max / 2d;
                                this.V_ZU_4_1_2.Minimum = param.Min / 2d;
                                break;
                            case "V045":
                                this.V_ZU_5_1_2.Maximum = param.Max / 2d;
                                this.V_ZU_5_1_2.Minimum = param.Min / 2d;
                                break;
                            // The V05x group fills the V_AB controls that pair with the V_ZU
                            // controls of V04x, index for index.
                            case "V051":
                                this.V_AB_1_1_2.Maximum = param.Max / 2d;
                                this.V_AB_1_1_2.Minimum = param.Min / 2d;
                                break;
                            case "V052":
                                this.V_AB_2_1_2.Maximum = param.Max / 2d;
                                this.V_AB_2_1_2.Minimum = param.Min / 2d;
                                break;
                            case "V053":
                                this.V_AB_3_1_2.Maximum = param.Max / 2d;
                                this.V_AB_3_1_2.Minimum = param.Min / 2d;
                                break;
                            case "V054":
                                this.V_AB_4_1_2.Maximum = param.Max / 2d;
                                this.V_AB_4_1_2.Minimum = param.Min / 2d;
                                break;
                            case "V055":
                                this.V_AB_5_1_2.Maximum = param.Max / 2d;
                                this.V_AB_5_1_2.Minimum = param.Min / 2d;
                                break;
                            // V061 to V065 feed the _2_3 controls; the suffix matches the _23
                            // label texts chosen for P050 value 3.
                            case "V061":
                                this.V_ZU_1_2_3.Maximum = param.Max / 2d;
                                this.V_ZU_1_2_3.Minimum = param.Min / 2d;
                                break;
                            case "V062":
                                this.V_ZU_2_2_3.Maximum = param.Max / 2d;
                                this.V_ZU_2_2_3.Minimum = param.Min / 2d;
                                break;
                            case "V063":
                                this.V_ZU_3_2_3.Maximum = param.Max / 2d;
                                this.V_ZU_3_2_3.Minimum = param.Min / 2d;
                                break;
                            case "V064":
                                this.V_ZU_4_2_3.Maximum = param.Max / 2d;
                                this.V_ZU_4_2_3.Minimum = param.Min / 2d;
                                break;
                            case "V065":
                                this.V_ZU_5_2_3.Maximum = param.Max / 2d;
                                this.V_ZU_5_2_3.Minimum = param.Min / 2d;
                                break;
                            case "V071":
                                this.V_AB_1_2_3.Maximum = param.Max / 2d;
                                this.V_AB_1_2_3.Minimum = param.Min / 2d;
                                break;
                            case "V072":
                                this.V_AB_2_2_3.Maximum = param.Max / 2d;
                                this.V_AB_2_2_3.Minimum = param.Min / 2d;
                                break;
                            case "V073":
                                this.V_AB_3_2_3.Maximum = param.Max / 2d;
                                this.V_AB_3_2_3.Minimum = param.Min / 2d;
                                break;
                            case "V074":
                                this.V_AB_4_2_3.Maximum = param.Max / 2d;
                                this.V_AB_4_2_3.Minimum = param.Min / 2d;
                                break;
                            case "V075":
                                this.V_AB_5_2_3.Maximum = param.Max / 2d;
                                this.V_AB_5_2_3.Minimum = param.Min / 2d;
                                break;
                            // For example, V083 sets V_ZU_3_3_4, and V093 sets V_AB_3_3_4.
                            case "V081":
                                this.V_ZU_1_3_4.Maximum = param.Max / 2d;
                                this.V_ZU_1_3_4.Minimum = param.Min / 2d;
                                break;
                            case "V082":
                                this.V_ZU_2_3_4.Maximum = param.Max / 2d;
                                this.V_ZU_2_3_4.Minimum = param.Min / 2d;
                                break;
                            case "V083":
                                this.V_ZU_3_3_4.Maximum = param.Max / 2d;
                                this.V_ZU_3_3_4.Minimum = param.Min / 2d;
                                break;
                            case "V084":
                                this.V_ZU_4_3_4.Maximum = param.Max / 2d;
                                this.V_ZU_4_3_4.Minimum = param.Min / 2d;
                                break;
                            case "V085":
                                this.V_ZU_5_3_4.Maximum = param.Max / 2d;
                                this.V_ZU_5_3_4.Minimum = param.Min / 2d;
                                break;
                            case "V091":
                                this.V_AB_1_3_4.Maximum = param.Max / 2d;
                                this.V_AB_1_3_4.Minimum = param.Min / 2d;
                                break;
                            case "V092":
                                this.V_AB_2_3_4.Maximum = param.Max / 2d;
                                this.V_AB_2_3_4.Minimum = param.Min / 2d;
                                break;
                            case "V093":
                                this.V_AB_3_3_4.Maximum = param.Max / 2d;
                                this.V_AB_3_3_4.Minimum = param.Min / 2d;
                                break;
                            case "V094":
                                this.V_AB_4_3_4.Maximum = param.Max / 2d;
                                this.V_AB_4_3_4.Minimum = param.Min / 2d;
                                break;
                            case "V095":
                                this.V_AB_5_3_4.Maximum = param.Max / 2d;
                                this.V_AB_5_3_4.Minimum = param.Min / 2d;
                                break;
                            // V101 to V115 end with suffix _3_5, not _4_5, matching the _35 label
                            // texts of P050 value 5.
                            case "V101":
                                this.V_ZU_1_3_5.Maximum = param.Max / 2d;
                                this.V_ZU_1_3_5.Minimum = param.Min / 2d;
                                break;
                            case "V102":
                                this.V_ZU_2_3_5.Maximum = param.Max / 2d;
                                this.V_ZU_2_3_5.Minimum = param.Min / 2d;
                                break;
                            case "V103":
                                this.V_ZU_3_3_5.Maximum = param.Max / 2d;
                                this.V_ZU_3_3_5.Minimum = param.Min / 2d;
                                break;
                            case "V104":
                                this.V_ZU_4_3_5.Maximum = param.Max / 2d;
                                this.V_ZU_4_3_5.Minimum = param.Min / 2d;
                                break;
                            case "V105":
                                this.V_ZU_5_3_5.Maximum = param.Max / 2d;
                                this.V_ZU_5_3_5.Minimum = param.Min / 2d;
                                break;
                            case "V111":
                                this.V_AB_1_3_5.Maximum = param.Max / 2d;
                                this.V_AB_1_3_5.Minimum = param.Min / 2d;
                                break;
                            case "V112":
                                this.V_AB_2_3_5.Maximum = param.Max / 2d;
                                this.V_AB_2_3_5.Minimum = param.Min / 2d;
                                break;
                            case "V113":
                                this.V_AB_3_3_5.Maximum = param.Max / 2d;
                                this.V_AB_3_3_5.Minimum = param.Min / 2d;
                                break;
                            case "V114":
                                this.V_AB_4_3_5.Maximum = param.Max / 2d;
                                this.V_AB_4_3_5.Minimum = param.Min / 2d;
                                break;
                            case "V115":
                                this.V_AB_5_3_5.Maximum = param.Max / 2d;
                                this.V_AB_5_3_5.Minimum = param.Min / 2d;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows exactly one of the two icons after every call, based only on PINLocked: UnlockIcon
        /// when it is true and LockIcon when it is false. Collapsed removes the hidden icon from
        /// layout, so the visible icon takes its place.
        /// </summary>
        public void PIN_Toggle()
        {
            // Uses the same dispatcher hand-off as Update_Boundries, so it can be called safely
            // from the thread that detects a change in PINLocked.
            if (this.Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            { // Delegate to UI thread
                PIN_Toggle_Callback d = new PIN_Toggle_Callback(PIN_Toggle);
                this.Dispatcher.Invoke(d);
                return;
            }

            if (PINLocked)
            {
                LockIcon.Visibility = Visibility.Collapsed;
                UnlockIcon.Visibility = Visibility.Visible;
            }
            else
            {
                LockIcon.Visibility = Visibility.Visible;
                UnlockIcon.Visibility = Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Rebuilds the whole button state from scratch on each call. Visibility comes first,
        /// depending on ConfigLoaded, ConfigLoadedService, the port state, BedienteilLocked,
        /// PINLocked, AnmeldungService and PARAM_ID; enabled state comes last, depending only on
        /// virtualCOM.Transmitting.
        /// </summary>
        public void Buttons_Toggle()
        {
            if (this.Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            { // Delegate to UI thread
                Buttons_Toggle_Callback d = new Buttons_Toggle_Callback(Buttons_Toggle);
                this.Dispatcher.Invoke(d);
                return;
            }

            // The load buttons are always made visible. This early enable is overridden below
            // while a transmission runs.
            LoadFile.IsEnabled = true;
            LoadFileService.IsEnabled = true;
            LoadFile.Visibility = Visibility.Visible;
            LoadFileService.Visibility = Visibility.Visible;
            // A Save button appears only once its configuration has been loaded. Hidden, unlike
            // Collapsed, keeps the button's space in the layout, so the other buttons do not
            // shift.
            if (ConfigLoaded)
                SaveFile.Visibility = Visibility.Visible;
            else
                SaveFile.Visibility = Visibility.Hidden;
            if (ConfigLoadedService)
                SaveFileService.Visibility = Visibility.Visible;
            else
                SaveFileService.Visibility = Visibility.Hidden;

            // This is full access: the port is open and neither lock is set. All device buttons
            // appear here, and only the upload buttons still depend on a loaded configuration.
            if ((virtualCOM.IsOpen() == true) && (BedienteilLocked == false) && (PINLocked == false))
            {
                // DeviceLockCustomer, like Bt_Betriebsstunden below, is shown only when PARAM_ID
                // equals 5; any other value, including 0, hides it.
                if (PARAM_ID == 5)
                    DeviceLockCustomer.Visibility = Visibility.Visible;
                else
                    DeviceLockCustomer.Visibility = Visibility.Hidden;
                DeviceDownloadCustomer.Visibility = Visibility.Visible;
                DeviceDownloadService.Visibility = Visibility.Visible;
                Bt_Werkseinstellung.Visibility = Visibility.Visible;
                if (PARAM_ID == 5)
                    Bt_Betriebsstunden.Visibility = Visibility.Visible;
                else
                    Bt_Betriebsstunden.Visibility = Visibility.Hidden;
                // ServicePinClear is hidden here because it is meant only for the PIN-locked state
                // handled in the else branch.
                ServicePinClear.Visibility = Visibility.Hidden;

                if (ConfigLoaded)
                    DeviceUploadCustomer.Visibility = Visibility.Visible;
                else
                    DeviceUploadCustomer.Visibility = Visibility.Hidden;
                if (ConfigLoadedService)
                    DeviceUploadService.Visibility = Visibility.Visible;
                else
                    DeviceUploadService.Visibility = Visibility.Hidden;
            }
            else
            {
                // Everything is reset to hidden first, and then only what the restricted state
                // allows is turned back on, so no button stays visible from an earlier call.
                DeviceDownloadCustomer.Visibility = Visibility.Hidden;
                DeviceLockCustomer.Visibility = Visibility.Hidden;
                DeviceDownloadService.Visibility = Visibility.Hidden;
                Bt_Werkseinstellung.Visibility = Visibility.Hidden;
                Bt_Betriebsstunden.Visibility = Visibility.Hidden;
                DeviceUploadCustomer.Visibility = Visibility.Hidden;
                DeviceUploadService.Visibility = Visibility.Hidden;
                ServicePinClear.Visibility = Visibility.Hidden;
                // Reaching this block means the port is open and BedienteilLocked is false while
                // the outer test failed, which leaves PINLocked necessarily true. The customer
                // download and upload buttons therefore stay hidden here.
                if ((virtualCOM.IsOpen() == true) && (BedienteilLocked == false))
                {
                    if (PARAM_ID == 5)
                        DeviceLockCustomer.Visibility = Visibility.Visible;
                    else
                        DeviceLockCustomer.Visibility = Visibility.Hidden;
                    // Given the invariant above, ServicePinClear is shown whenever this block
                    // runs.
                    if (PINLocked == true)
                        ServicePinClear.Visibility = Visibility.Visible;
                    // A logged-in service session restores the service download button,
                    // Bt_Werkseinstellung and, for PARAM_ID 5, Bt_Betriebsstunden, even while the
                    // PIN is locked.
                    if (AnmeldungService == true)
                    {
                        DeviceDownloadService.Visibility = Visibility.Visible;
                        Bt_Werkseinstellung.Visibility = Visibility.Visible;
                        if (PARAM_ID == 5)
                            Bt_Betriebsstunden.Visibility = Visibility.Visible;
                        else
                            Bt_Betriebsstunden.Visibility = Visibility.Hidden;
                    }
                    // Service upload depends only on ConfigLoadedService, not on AnmeldungService.
                    // For example, with the port open, the PIN locked, no service login, PARAM_ID
                    // 5 and a service configuration loaded, the visible buttons are
                    // DeviceLockCustomer, ServicePinClear and DeviceUploadService.
                    if (ConfigLoadedService)
                        DeviceUploadService.Visibility = Visibility.Visible;
                    else
                        DeviceUploadService.Visibility = Visibility.Hidden;
                }
            }
            // Runs after the visibility logic and covers every button, hidden ones included, so no
            // file or device action can start a second transfer while one is running. When the
            // transfer ends, this method has to be called again to re-enable the buttons.
            if (virtualCOM.Transmitting == true)
            {
                LoadFile.IsEnabled = false;
                LoadFileService.IsEnabled = false;
                SaveFile.IsEnabled = false;
                SaveFileService.IsEnabled = false;
                DeviceUploadCustomer.IsEnabled = false;
                DeviceUploadService.IsEnabled = false;
                DeviceDownloadCustomer.IsEnabled = false;
                DeviceLockCustomer.IsEnabled = false;
                DeviceDownloadService.IsEnabled = false;
                Bt_Werkseinstellung.IsEnabled = false;
                Bt_Betriebsstunden.IsEnabled = false;
                ServicePinClear.IsEnabled = false;
            }
            else
            {
                // Outside a transfer, every button is enabled; hidden buttons stay unclickable
                // because of their visibility, so enabling them is harmless.
                LoadFile.IsEnabled = true;
                LoadFileService.IsEnabled = true;
                SaveFile.IsEnabled = true;
                SaveFileService.IsEnabled = true;
                DeviceUploadCustomer.IsEnabled = true;
                DeviceUploadService.IsEnabled = true;
                DeviceDownloadCustomer.IsEnabled = true;
                DeviceLockCustomer.IsEnabled = true;
                DeviceDownloadService.IsEnabled = true;
                Bt_Werkseinstellung.IsEnabled = true;
                Bt_Betriebsstunden.IsEnabled = true;
                ServicePinClear.IsEnabled = true;
            }
        }
    }
}
