/*
 * Copies values from the parameter object into the window's controls. When factoryReset is false
 * it uses each entry's Wert, and when it is true it uses each entry's Factory member. GUI_Update
 * can be called from any thread: off the dispatcher thread it calls itself again through
 * Dispatcher.Invoke, so every control write happens on the UI thread. There, ParameterListService
 * is walked when AnmeldungService is set and ParameterList when AnmeldungCustomer is set, and a
 * switch on each entry's Name picks the target controls and the scaling or decoding. Only the
 * factoryReset branch then calls Update_Boundries, pauses, and calls Dynamic_Visibility with the
 * level taken from P050; both branches end with Factory_Update.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Threading;


namespace TELLEDOR
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Delegate whose signature matches GUI_Update, so the method can wrap itself for
        /// Dispatcher.Invoke and run again on the UI thread with the same factoryReset argument.
        /// </summary>
        internal delegate void GUI_Update_Callback(bool factoryReset);

        /// <summary>
        /// Returns only when the controls have been written. Off the UI thread this is because
        /// Invoke is synchronous; on the UI thread the writes run inline. Exceptions in the inline
        /// path are not caught here and reach the caller.
        /// </summary>
        internal void GUI_Update(bool factoryReset)
        {
            // Used only in the marshalling path below.
            GUI_Update_Callback cb; 

            // Compares the dispatcher's thread with the calling thread by ManagedThreadId, which
            // gives the same answer as Dispatcher.CheckAccess. WPF controls may only be touched
            // from the thread that owns their dispatcher, so a mismatch must hand the work over.
            if (this.Dispatcher.Thread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                // Only the marshalling path is guarded; errors during the direct update on the UI
                // thread propagate to whoever called GUI_Update.
                try
                {
                    // Wraps this same method. When the UI thread runs it, the thread check passes
                    // and the else branch does the writes, so the self-call goes at most one level
                    // deep.
                    cb = new GUI_Update_Callback(GUI_Update);
                    // Invoke blocks the calling thread until the UI thread has run the delegate,
                    // so the caller sees a finished update on return. The object array carries
                    // factoryReset as the single argument the delegate expects.
                    this.Dispatcher.Invoke(cb, new object[] {factoryReset}); 
                }
                catch (Exception ex)
                {
                    // Exceptions raised while the UI thread runs the marshalled update come back
                    // through Invoke and end here. The message box opens on the calling thread,
                    // not the UI thread, and concatenation puts the exception's full ToString text
                    // after the prefix.
                    MessageBox.Show("Ausnahmefehler: " + ex);
                }
            }
            else  // can access GUI elements directly
            {

                // Holds the level chosen from a P050 entry, 1 to 5, and stays 0 when no visited
                // list yields one. It is passed on to Dynamic_Visibility only in the factoryReset
                // branch. When both lists are visited, a matching customer P050 overwrites the
                // service value.
                int vAktiv = 0;

                // Wert branch. The two list blocks are separate ifs, not else-if, so with both
                // flags set the customer list is applied second. It then wins on every control
                // both lists write (P002, P003, P005, P006, P101) and on vAktiv.
                if (factoryReset == false) // Parameter originale einlesen
                {

                    if (AnmeldungService == true)
                    {
                        // Entries are handled in list order. A Name with no matching case falls
                        // through the switch without effect, and if a Name appears twice, the
                        // later entry's value is what stays on the control.
                        foreach (Parameter.Param par in parameter.ParameterListService)
                        {
                            // Name strings must match a case exactly, including letter case,
                            // because a C# string switch uses ordinal equality.
                            switch (par.Name)
                            {
                                case "P002":
                                    // Written unscaled, unlike P003 and P006 below.
                                    P002.Value = par.Wert;
                                    break;
                                case "P003":
                                    // Stored in tenths: Wert 215 shows as 21.5. The 10.0 literal
                                    // forces floating division; an integer 10 would drop the
                                    // fraction.
                                    P003.Value = par.Wert / 10.0;
                                    break;
                                // P004 has no control of its own. Entries named P004 and P005 both
                                // land on P005, so when both are in the list, the one visited last
                                // is shown.
                                case "P004":
                                case "P005":
                                    P005.Value = par.Wert;
                                    break;
                                case "P006":
                                    // Same tenths scaling as P003, e.g. Wert 5 shows 0.5.
                                    P006.Value = par.Wert / 10.0;
                                    break;
                                case "P007":
                                    // Only ever sets a control to checked and never clears the
                                    // other. Wert 1 selects P007_Alle_Service, 0 selects
                                    // P007_Zuluft_Service, and any other value leaves both as they
                                    // were.
                                    if (par.Wert == 1) P007_Alle_Service.IsChecked = true;
                                    if (par.Wert == 0) P007_Zuluft_Service.IsChecked = true;
                                    break;
                                case "P008":
                                    // Values 1 to 5 each check one control. A Wert of 0 or above 5
                                    // changes nothing, so the earlier selection stays visible.
                                    if (par.Wert == 1) P008_Querluft_Service.IsChecked = true;
                                    if (par.Wert == 2) P008_Zuluft_Service.IsChecked = true;
                                    if (par.Wert == 3) P008_LS0_Service.IsChecked = true;
                                    if (par.Wert == 4) P008_LS5_Service.IsChecked = true;
                                    if (par.Wert == 5) P008_Abluft_Service.IsChecked = true;
                                    break;
                                case "P009":
                                    // Mapping runs opposite to the numbers: 1 checks
                                    // P009_LS0_nicht_aktiv_Service and 0 checks
                                    // P009_LS0_aktiv_Service; other values change nothing.
                                    if (par.Wert == 1) P009_LS0_nicht_aktiv_Service.IsChecked = true;
                                    if (par.Wert == 0) P009_LS0_aktiv_Service.IsChecked = true;
                                    break;
                                case "P050":
                                    // Besides checking one option, the chosen level is kept in
                                    // vAktiv. The final else turns any value outside 1 to 5, such
                                    // as 0 or 7, into level 1 with P050_1_1_Service checked, so
                                    // every P050 entry in the service list sets vAktiv.
                                    if (par.Wert == 1) { vAktiv = 1; P050_1_1_Service.IsChecked = true; }
                                    else if (par.Wert == 2) { vAktiv = 2; P050_1_2_Service.IsChecked = true; }
                                    else if (par.Wert == 3) { vAktiv = 3; P050_2_3_Service.IsChecked = true; }
                                    else if (par.Wert == 4) { vAktiv = 4; P050_3_4_Service.IsChecked = true; }
                                    else if (par.Wert == 5) { vAktiv = 5; P050_3_5_Service.IsChecked = true; }
                                    else { vAktiv = 1; P050_1_1_Service.IsChecked = true; }
                                    break;
                                case "P040":
                                    // Only 3, 6, 9 and 12 are recognised. Other values, e.g. 4,
                                    // leave all four options unchanged.
                                    if (par.Wert == 3) P040_3_Service.IsChecked = true;
                                    if (par.Wert == 6) P040_6_Service.IsChecked = true;
                                    if (par.Wert == 9) P040_9_Service.IsChecked = true;
                                    if (par.Wert == 12) P040_12_Service.IsChecked = true;
                                    break;
                                case "P102":
                                    // PARAM_ID decides how P102 is read. An id of 3 means one
                                    // choice among four values; any other id means a bit mask
                                    // shown on four separate check controls.
                                    if (PARAM_ID == 3)
                                    {
                                        // Values 0 to 3 each check one of four controls; a value
                                        // above 3 checks none and leaves the previous state.
                                        if (par.Wert == 0) P102_Aktiv_Service.IsChecked = true;
                                        if (par.Wert == 1) P102_WRG_Service.IsChecked = true;
                                        if (par.Wert == 2) P102_Querluft_Service.IsChecked = true;
                                        if (par.Wert == 3) P102_Zuluft_Service.IsChecked = true;
                                    }
                                    else
                                    {
                                        // Each bit drives one control, and both states are
                                        // written, so a bit cleared in Wert unchecks its control.
                                        // Example: Wert 5 (binary 0101) checks WRG2 and Zuluft2
                                        // and unchecks Querluft2 and Abluft2. Bits above 0x08 are
                                        // ignored.
                                        if ((par.Wert & 0x01) == 0x01) P102_WRG2_Service.IsChecked = true; else P102_WRG2_Service.IsChecked = false;
                                        if ((par.Wert & 0x02) == 0x02) P102_Querluft2_Service.IsChecked = true; else P102_Querluft2_Service.IsChecked = false;
                                        if ((par.Wert & 0x04) == 0x04) P102_Zuluft2_Service.IsChecked = true; else P102_Zuluft2_Service.IsChecked = false;
                                        if ((par.Wert & 0x08) == 0x08) P102_Abluft2_Service.IsChecked = true; else P102_Abluft2_Service.IsChecked = false;
                                    }
                                    break;
                                case "P101":
                                    // Tenths scaling like P003: Wert 30 shows 3.0. The customer
                                    // loop writes the same control.
                                    P101.Value = par.Wert / 10.0;
                                    break;
                                case "P105":
                                    // Written to the service-only control. The customer loop
                                    // writes P105 instead, so the two lists never overwrite each
                                    // other here.
                                    P105_Service.Value = par.Wert;
                                    break;
                                case "P106":
                                    // Values 1 to 5 each check one of the five P106 controls; any
                                    // other value changes nothing.
                                    if (par.Wert == 1) P106_1_Service.IsChecked = true;
                                    if (par.Wert == 2) P106_2_Service.IsChecked = true;
                                    if (par.Wert == 3) P106_3_Service.IsChecked = true;
                                    if (par.Wert == 4) P106_4_Service.IsChecked = true;
                                    if (par.Wert == 5) P106_5_Service.IsChecked = true;
                                    break;
                                case "P107":
                                    // Inverted: Wert 1 unchecks P107_Service and 0 checks it;
                                    // other values leave it as it was.
                                    if (par.Wert == 1) P107_Service.IsChecked = false;
                                    if (par.Wert == 0) P107_Service.IsChecked = true;
                                    break;
                                case "PAR_EXT_STUFE":
                                    // Uses IsSelected rather than IsChecked. The service list
                                    // accepts 0 to 5, while the customer loop accepts only 0 to 3.
                                    if (par.Wert == 0) PAR_EXT_STUFE_0_Service.IsSelected = true;
                                    if (par.Wert == 1) PAR_EXT_STUFE_1_Service.IsSelected = true;
                                    if (par.Wert == 2) PAR_EXT_STUFE_2_Service.IsSelected = true;
                                    if (par.Wert == 3) PAR_EXT_STUFE_3_Service.IsSelected = true;
                                    if (par.Wert == 4) PAR_EXT_STUFE_4_Service.IsSelected = true;
                                    if (par.Wert == 5) PAR_EXT_STUFE_5_Service.IsSelected = true;
                                    break;
                                case "PAR_SCHLUMMER_PARTY_AKTIV":
                                    // Works like a two-bit decode for 0 to 3: bit 0 drives the
                                    // _0_Service control and bit 1 drives the _1_Service control,
                                    // e.g. 3 checks both. It is not a true bit test, though; a
                                    // value above 3, such as 5, falls to the last branch and
                                    // clears both.
                                    if (par.Wert == 1)
                                    {
                                        PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked = true;
                                        PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked = false;
                                    }
                                    else if (par.Wert == 2)
                                    {
                                        PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked = false;
                                        PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked = true;
                                    }
                                    else if (par.Wert == 3)
                                    {
                                        PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked = true;
                                        PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked = true;
                                    }
                                    else
                                    {
                                        // Reached for 0 and for every value outside 1 to 3,
                                        // including negative ones.
                                        PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked = false;
                                        PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked = false;
                                    }
                                    break;
                                case "PAR_SCHLUMMER_DAUER":
                                    // Durations are shown unscaled, in the same units as stored.
                                    PAR_SCHLUMMER_DAUER_Service.Value = par.Wert;
                                    break;
                                case "PAR_PARTY_DAUER":
                                    PAR_PARTY_DAUER_Service.Value = par.Wert;
                                    break;
                                case "P200_1":
                                    // The stored value is 1-based and SelectedIndex is 0-based.
                                    // Wert 1 selects the first item, and Wert 0 gives -1, which in
                                    // WPF leaves no item selected.
                                    P200_1_Service.SelectedIndex = par.Wert - 1;
                                    break;
                                case "P200_2":
                                    P200_2_Service.SelectedIndex = par.Wert - 1;
                                    break;
                                case "P200_3":
                                    P200_3_Service.SelectedIndex = par.Wert - 1;
                                    break;
                                case "P200_2_1":
                                    // One entry carries two selections: the low four bits feed
                                    // P200_1_Service and the bits from 4 upward feed
                                    // P200_2_Service, each minus 1. Example: Wert 0x23 (35) has
                                    // low nibble 3, giving index 2, and 35 >> 4 = 2, giving index
                                    // 1.
                                    P200_1_Service.SelectedIndex = (par.Wert & 0x0F) - 1;
                                    P200_2_Service.SelectedIndex = (par.Wert >> 4) - 1;
                                    break;
                                case "P200_x_3":
                                    // Only the low four bits are used; the upper bits of this
                                    // entry are not shown anywhere in this method.
                                    P200_3_Service.SelectedIndex = (par.Wert & 0x0F) - 1;
                                    break;
                                case "V011":
                                    // Stored in half units: Wert 45 shows 22.5. Each of V011 to
                                    // V015 and V021 to V025 feeds two controls: its own V0xx
                                    // control and the matching V_ZU or V_AB control ending in 1_1.
                                    V011.Value = par.Wert / 2.0;
                                    V_ZU_1_1_1.Value = par.Wert / 2.0;
                                    break;
                                case "V012":
                                    V012.Value = par.Wert / 2.0;
                                    V_ZU_2_1_1.Value = par.Wert / 2.0;
                                    break;
                                case "V013":
                                    V013.Value = par.Wert / 2.0;
                                    V_ZU_3_1_1.Value = par.Wert / 2.0;
                                    break;
                                case "V014":
                                    V014.Value = par.Wert / 2.0;
                                    V_ZU_4_1_1.Value = par.Wert / 2.0;
                                    break;
                                case "V015":
                                    V015.Value = par.Wert / 2.0;
                                    V_ZU_5_1_1.Value = par.Wert / 2.0;
                                    break;
                                case "V021":
                                    // The V02x group mirrors V01x, but its second target is a V_AB
                                    // control instead of V_ZU.
                                    V021.Value = par.Wert / 2.0;
                                    V_AB_1_1_1.Value = par.Wert / 2.0;
                                    break;
                                case "V022":
                                    V022.Value = par.Wert / 2.0;
                                    V_AB_2_1_1.Value = par.Wert / 2.0;
                                    break;
                                case "V023":
                                    V023.Value = par.Wert / 2.0;
                                    V_AB_3_1_1.Value = par.Wert / 2.0;
                                    break;
                                case "V024":
                                    V024.Value = par.Wert / 2.0;
                                    V_AB_4_1_1.Value = par.Wert / 2.0;
                                    break;
                                case "V025":
                                    V025.Value = par.Wert / 2.0;
                                    V_AB_5_1_1.Value = par.Wert / 2.0;
                                    break;
                                case "V031":
                                    // V031 to V035 are the only V entries written without the
                                    // half-unit scaling, and each feeds a single control.
                                    V031.Value = par.Wert;
                                    break;
                                case "V032":
                                    V032.Value = par.Wert;
                                    break;
                                case "V033":
                                    V033.Value = par.Wert;
                                    break;
                                case "V034":
                                    V034.Value = par.Wert;
                                    break;
                                case "V035":
                                    V035.Value = par.Wert;
                                    break;
                                case "V041":
                                    // From V041 on, each entry feeds only one V_ZU or V_AB
                                    // control. The last digit of the name picks the first index
                                    // and the rest picks the group, e.g. V043 goes to V_ZU_3_1_2.
                                    // The trailing pairs 1_2, 2_3, 3_4 and 3_5 match the suffixes
                                    // of the P050 option controls.
                                    V_ZU_1_1_2.Value = par.Wert / 2.0;
                                    break;
                                case "V042":
                                    V_ZU_2_1_2.Value = par.Wert / 2.0;
                                    break;
                                case "V043":
                                    V_ZU_3_1_2.Value = par.Wert / 2.0;
                                    break;
                                case "V044":
                                    V_ZU_4_1_2.Value = par.Wert / 2.0;
                                    break;
                                case "V045":
                                    V_ZU_5_1_2.Value = par.Wert / 2.0;
                                    break;
                                case "V051":
                                    // V051 to V055 are the V_AB counterparts of V041 to V045, with
                                    // the same half-unit scaling.
                                    V_AB_1_1_2.Value = par.Wert / 2.0;
                                    break;
                                case "V052":
                                    V_AB_2_1_2.Value = par.Wert / 2.0;
                                    break;
                                case "V053":
                                    V_AB_3_1_2.Value = par.Wert / 2.0;
                                    break;
                                case "V054":
                                    V_AB_4_1_2.Value = par.Wert / 2.0;
                                    break;
                                case "V055":
                                    V_AB_5_1_2.Value = par.Wert / 2.0;
                                    break;
                                case "V061":
                                    // Group with suffix 2_3: V06x feeds V_ZU controls and V07x
                                    // feeds V_AB controls, e.g. Wert 60 shows 30.0.
                                    V_ZU_1_2_3.Value = par.Wert / 2.0;
                                    break;
                                case "V062":
                                    V_ZU_2_2_3.Value = par.Wert / 2.0;
                                    break;
                                case "V063":
                                    V_ZU_3_2_3.Value = par.Wert / 2.0;
                                    break;
                                case "V064":
                                    V_ZU_4_2_3.Value = par.Wert / 2.0;
                                    break;
                                case "V065":
                                    V_ZU_5_2_3.Value = par.Wert / 2.0;
                                    break;
                                case "V071":
                                    V_AB_1_2_3.Value = par.Wert / 2.0;
                                    break;
                                case "V072":
                                    V_AB_2_2_3.Value = par.Wert / 2.0;
                                    break;
                                case "V073":
                                    V_AB_3_2_3.Value = par.Wert / 2.0;
                                    break;
                                case "V074":
                                    V_AB_4_2_3.Value = par.Wert / 2.0;
                                    break;
                                case "V075":
                                    V_AB_5_2_3.Value = par.Wert / 2.0;
                                    break;
                                case "V081":
                                    // Group with suffix 3_4: V08x feeds V_ZU controls and V09x
                                    // feeds V_AB controls.
                                    V_ZU_1_3_4.Value = par.Wert / 2.0;
                                    break;
                                case "V082":
                                    V_ZU_2_3_4.Value = par.Wert / 2.0;
                                    break;
                                case "V083":
                                    V_ZU_3_3_4.Value = par.Wert / 2.0;
                                    break;
                                case "V084":
                                    V_ZU_4_3_4.Value = par.Wert / 2.0;
                                    break;
                                case "V085":
                                    V_ZU_5_3_4.Value = par.Wert / 2.0;
                                    break;
                                case "V091":
                                    V_AB_1_3_4.Value = par.Wert / 2.0;
                                    break;
                                case "V092":
                                    V_AB_2_3_4.Value = par.Wert / 2.0;
                                    break;
                                case "V093":
                                    V_AB_3_3_4.Value = par.Wert / 2.0;
                                    break;
                                case "V094":
                                    V_AB_4_3_4.Value = par.Wert / 2.0;
                                    break;
                                case "V095":
                                    V_AB_5_3_4.Value = par.Wert / 2.0;
                                    break;
                                case "V101":
                                    // Group with suffix 3_5: V10x feeds V_ZU controls and V11x
                                    // feeds V_AB controls; V115 is the last V case handled.
                                    V_ZU_1_3_5.Value = par.Wert / 2.0;
                                    break;
                                case "V102":
                                    V_ZU_2_3_5.Value = par.Wert / 2.0;
                                    break;
                                case "V103":
                                    V_ZU_3_3_5.Value = par.Wert / 2.0;
                                    break;
                                case "V104":
                                    V_ZU_4_3_5.Value = par.Wert / 2.0;
                                    break;
                                case "V105":
                                    V_ZU_5_3_5.Value = par.Wert / 2.0;
                                    break;
                                case "V111":
                                    V_AB_1_3_5.Value = par.Wert / 2.0;
                                    break;
                                case "V112":
                                    V_AB_2_3_5.Value = par.Wert / 2.0;
                                    break;
                                case "V113":
                                    V_AB_3_3_5.Value = par.Wert / 2.0;
                                    break;
                                case "V114":
                                    V_AB_4_3_5.Value = par.Wert / 2.0;
                                    break;
                                case "V115":
                                    V_AB_5_3_5.Value = par.Wert / 2.0;
                                    break;
                            }
                        }
                    }

                    // Runs after the service block when both flags are set. This loop has no V
                    // cases, so V-named entries in ParameterList are skipped, and it targets the
                    // controls without the _Service suffix.
                    if (AnmeldungCustomer == true)
                    {
                        // Same list order and last-entry-wins behaviour as the service loop.
                        foreach (Parameter.Param par in parameter.ParameterList)
                        {
                            switch (par.Name)
                            {
                                case "P002":
                                    P002.Value = par.Wert;
                                    break;
                                case "P003":
                                    // Shares the P003 control with the service loop; with both
                                    // flags set, this customer value replaces the service one.
                                    P003.Value = par.Wert / 10.0;
                                    break;
                                case "P004":
                                case "P005":
                                    P005.Value = par.Wert;
                                    break;
                                case "P006":
                                    P006.Value = par.Wert / 10.0;
                                    break;
                                case "P007":
                                    // Same 1/0 mapping as the service loop, aimed at the customer
                                    // controls; other values change nothing.
                                    if (par.Wert == 1) P007_Alle.IsChecked = true;
                                    if (par.Wert == 0) P007_Zuluft.IsChecked = true;
                                    break;
                                case "P008":
                                    // Values 1 to 5 each check one P008 control; anything else
                                    // leaves them alone.
                                    if (par.Wert == 1) P008_Querluft.IsChecked = true;
                                    if (par.Wert == 2) P008_Zuluft.IsChecked = true;
                                    if (par.Wert == 3) P008_LS0.IsChecked = true;
                                    if (par.Wert == 4) P008_LS5.IsChecked = true;
                                    if (par.Wert == 5) P008_Abluft.IsChecked = true;
                                    break;
                                case "P009":
                                    // 1 checks P009_LS0_nicht_aktiv and 0 checks P009_LS0_aktiv.
                                    if (par.Wert == 1) P009_LS0_nicht_aktiv.IsChecked = true;
                                    if (par.Wert == 0) P009_LS0_aktiv.IsChecked = true;
                                    break;
                                case "P050":
                                    // Separate ifs with no fallback: a value outside 1 to 5 checks
                                    // nothing and leaves vAktiv as it was, either 0 or the level
                                    // from the service loop. The service loop falls back to level
                                    // 1 instead.
                                    if (par.Wert == 1) { vAktiv = 1; P050_1_1.IsChecked = true; }
                                    if (par.Wert == 2) { vAktiv = 2; P050_1_2.IsChecked = true; }
                                    if (par.Wert == 3) { vAktiv = 3; P050_2_3.IsChecked = true; }
                                    if (par.Wert == 4) { vAktiv = 4; P050_3_4.IsChecked = true; }
                                    if (par.Wert == 5) { vAktiv = 5; P050_3_5.IsChecked = true; }
                                    break;
                                case "P040":
                                    // Only 3, 6, 9 and 12 check a control.
                                    if (par.Wert == 3) P040_3.IsChecked = true;
                                    if (par.Wert == 6) P040_6.IsChecked = true;
                                    if (par.Wert == 9) P040_9.IsChecked = true;
                                    if (par.Wert == 12) P040_12.IsChecked = true;
                                    break;
                                case "P102":
                                    // Same PARAM_ID switch between single choice and bit mask as
                                    // in the service loop.
                                    if (PARAM_ID == 3)
                                    {
                                        if (par.Wert == 0) P102_Aktiv.IsChecked = true;
                                        if (par.Wert == 1) P102_WRG.IsChecked = true;
                                        if (par.Wert == 2) P102_Querluft.IsChecked = true;
                                        if (par.Wert == 3) P102_Zuluft.IsChecked = true;
                                    }
                                    else
                                    {
                                        // Bit mask: 0x01 goes to P102_WRG2, 0x02 to
                                        // P102_Querluft2, 0x04 to P102_Zuluft2, 0x08 to
                                        // P102_Abluft2. Each control is explicitly checked or
                                        // unchecked, e.g. Wert 10 (1010) checks only Querluft2 and
                                        // Abluft2.
                                        if ((par.Wert & 0x01) == 0x01) P102_WRG2.IsChecked = true; else P102_WRG2.IsChecked = false;
                                        if ((par.Wert & 0x02) == 0x02) P102_Querluft2.IsChecked = true; else P102_Querluft2.IsChecked = false;
                                        if ((par.Wert & 0x04) == 0x04) P102_Zuluft2.IsChecked = true; else P102_Zuluft2.IsChecked = false;
                                        if ((par.Wert & 0x08) == 0x08) P102_Abluft2.IsChecked = true; else P102_Abluft2.IsChecked = false;
                                    }
                                    break;
                                case "P101":
                                    // Written to the same P101 control as the service loop, so the
                                    // later customer value is what stays.
                                    P101.Value = par.Wert / 10.0;
                                    break;
                                case "P105":
                                    // Customer counterpart of P105_Service, with no scaling.
                                    P105.Value = par.Wert;
                                    break;
                                case "P106":
                                    if (par.Wert == 1) P106_1.IsChecked = true;
                                    if (par.Wert == 2) P106_2.IsChecked = true;
                                    if (par.Wert == 3) P106_3.IsChecked = true;
                                    if (par.Wert == 4) P106_4.IsChecked = true;
                                    if (par.Wert == 5) P106_5.IsChecked = true;
                                    break;
                                case "P107":
                                    // Inverted mapping again: 1 unchecks P107, 0 checks it.
                                    if (par.Wert == 1) P107.IsChecked = false;
                                    if (par.Wert == 0) P107.IsChecked = true;
                                    break;
                                case "PAR_EXT_STUFE":
                                    // Only levels 0 to 3 exist for the customer controls; Wert 4
                                    // or 5 selects nothing here.
                                    if (par.Wert == 0) PAR_EXT_STUFE_0.IsSelected = true;
                                    if (par.Wert == 1) PAR_EXT_STUFE_1.IsSelected = true;
                                    if (par.Wert == 2) PAR_EXT_STUFE_2.IsSelected = true;
                                    if (par.Wert == 3) PAR_EXT_STUFE_3.IsSelected = true;
                                    break;
                                case "PAR_SCHLUMMER_PARTY_AKTIV":
                                    // Same 0 to 3 decode as the service loop: 1 checks _0 only, 2
                                    // checks _1 only, 3 checks both, and anything else clears
                                    // both.
                                    if (par.Wert == 1)
                                    {
                                        PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked = true;
                                        PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked = false;
                                    }
                                    else if (par.Wert == 2)
                                    {
                                        PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked = false;
                                        PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked = true;
                                    }
                                    else if (par.Wert == 3)
                                    {
                                        PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked = true;
                                        PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked = true;
                                    }
                                    else
                                    {
                                        PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked = false;
                                        PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked = false;
                                    }
                                    break;
                                case "PAR_SCHLUMMER_DAUER":
                                    // Unscaled, like the service duration.
                                    PAR_SCHLUMMER_DAUER.Value = par.Wert;
                                    break;
                                case "PAR_PARTY_DAUER":
                                    PAR_PARTY_DAUER.Value = par.Wert;
                                    break;
                                case "P200_1":
                                    // Converts the 1-based stored value to the 0-based
                                    // SelectedIndex; Wert 0 clears the selection.
                                    P200_1.SelectedIndex = par.Wert - 1;
                                    break;
                                case "P200_2":
                                    P200_2.SelectedIndex = par.Wert - 1;
                                    break;
                                case "P200_3":
                                    P200_3.SelectedIndex = par.Wert - 1;
                                    break;
                                case "P200_2_1":
                                    // The low nibble goes to P200_1 and the upper bits to P200_2,
                                    // each minus 1. Example: Wert 0x12 (18) selects index 1 in
                                    // P200_1 and index 0 in P200_2.
                                    P200_1.SelectedIndex = (par.Wert & 0x0F) - 1;
                                    P200_2.SelectedIndex = (par.Wert >> 4) - 1;
                                    break;
                                case "P200_x_3":
                                    // Only the low nibble is read, e.g. 0x14 (20) selects index 3.
                                    P200_3.SelectedIndex = (par.Wert & 0x0F) - 1;
                                    break;
                            }
                        }
                    }
                }
                else // Werkseinstellungen in GUI eintragen
                {

                    // Factory branch: the same flags choose the lists, but each case reads
                    // par.Factory instead of par.Wert. P007 and P009 use if/else here, so every
                    // value checks one of their two controls, which the Wert branch does not
                    // guarantee.
                    if (AnmeldungService == true)
                    {
                        // Walks the same service list as the Wert branch; the Factory values fill
                        // the same _Service, shared and V controls.
                        foreach (Parameter.Param par in parameter.ParameterListService)
                        {
                            switch (par.Name)
                            {
                                case "P002":
                                    // Unscaled, as in the Wert branch.
                                    P002.Value = par.Factory;
                                    break;
                                case "P003":
                                    // Tenths scaling: Factory 200 shows 20.0.
                                    P003.Value = par.Factory / 10.0;
                                    break;
                                case "P004":
                                case "P005":
                                    // P004 and P005 both go to P005; the one last in list order
                                    // wins.
                                    P005.Value = par.Factory;
                                    break;
                                case "P006":
                                    P006.Value = par.Factory / 10.0;
                                    break;
                                case "P007":
                                    // Unlike the Wert branch, any value other than 1, including 0
                                    // and 2, checks P007_Zuluft_Service, so one of the two is
                                    // always checked.
                                    if (par.Factory == 1) P007_Alle_Service.IsChecked = true;
                                    else P007_Zuluft_Service.IsChecked = true;
                                    break;
                                case "P008":
                                    if (par.Factory == 1) P008_Querluft_Service.IsChecked = true;
                                    if (par.Factory == 2) P008_Zuluft_Service.IsChecked = true;
                                    if (par.Factory == 3) P008_LS0_Service.IsChecked = true;
                                    if (par.Factory == 4) P008_LS5_Service.IsChecked = true;
                                    if (par.Factory == 5) P008_Abluft_Service.IsChecked = true;
                                    break;
                                case "P009":
                                    // Here 0 checks P009_LS0_aktiv_Service and every other value
                                    // checks P009_LS0_nicht_aktiv_Service.
                                    if (par.Factory == 0) P009_LS0_aktiv_Service.IsChecked = true;
                                    else P009_LS0_nicht_aktiv_Service.IsChecked = true;
                                    break;
                                case "P050":
                                    // Same as the Wert branch: values outside 1 to 5 fall back to
                                    // level 1. The vAktiv set here is what Dynamic_Visibility
                                    // receives below, unless the customer loop overrides it.
                                    if (par.Factory == 1) { vAktiv = 1; P050_1_1_Service.IsChecked = true; }
                                    else if (par.Factory == 2) { vAktiv = 2; P050_1_2_Service.IsChecked = true; }
                                    else if (par.Factory == 3) { vAktiv = 3; P050_2_3_Service.IsChecked = true; }
                                    else if (par.Factory == 4) { vAktiv = 4; P050_3_4_Service.IsChecked = true; }
                                    else if (par.Factory == 5) { vAktiv = 5; P050_3_5_Service.IsChecked = true; }
                                    else { vAktiv = 1; P050_1_1_Service.IsChecked = true; }
                                    break;
                                case "P040":
                                    if (par.Factory == 3) P040_3_Service.IsChecked = true;
                                    if (par.Factory == 6) P040_6_Service.IsChecked = true;
                                    if (par.Factory == 9) P040_9_Service.IsChecked = true;
                                    if (par.Factory == 12) P040_12_Service.IsChecked = true;
                                    break;
                                case "P102":
                                    // With PARAM_ID 3 Factory is read as one of four choices;
                                    // otherwise it is read as a four-bit mask.
                                    if (PARAM_ID == 3)
                                    {
                                        if (par.Factory == 0) P102_Aktiv_Service.IsChecked = true;
                                        if (par.Factory == 1) P102_WRG_Service.IsChecked = true;
                                        if (par.Factory == 2) P102_Querluft_Service.IsChecked = true;
                                        if (par.Factory == 3) P102_Zuluft_Service.IsChecked = true;
                                    }
                                    else
                                    {
                                        // Example: Factory 3 (0011) checks WRG2_Service and
                                        // Querluft2_Service and unchecks the other two.
                                        if ((par.Factory & 0x01) == 0x01) P102_WRG2_Service.IsChecked = true; else P102_WRG2_Service.IsChecked = false;
                                        if ((par.Factory & 0x02) == 0x02) P102_Querluft2_Service.IsChecked = true; else P102_Querluft2_Service.IsChecked = false;
                                        if ((par.Factory & 0x04) == 0x04) P102_Zuluft2_Service.IsChecked = true; else P102_Zuluft2_Service.IsChecked = false;
                                        if ((par.Factory & 0x08) == 0x08) P102_Abluft2_Service.IsChecked = true; else P102_Abluft2_Service.IsChecked = false;
                                    }
                                    break;
                                case "P101":
                                    // Tenths scaling, like P003.
                                    P101.Value = par.Factory / 10.0;
                                    break;
                                case "P105":
                                    P105_Service.Value = par.Factory;
                                    break;
                                case "P106":
                                    if (par.Factory == 1) P106_1_Service.IsChecked = true;
                                    if (par.Factory == 2) P106_2_Service.IsChecked = true;
                                    if (par.Factory == 3) P106_3_Service.IsChecked = true;
                                    if (par.Factory == 4) P106_4_Service.IsChecked = true;
                                    if (par.Factory == 5) P106_5_Service.IsChecked = true;
                                    break;
                                case "P107":
                                    // Same inversion as before: 0 checks, 1 unchecks, other values
                                    // change nothing.
                                    if (par.Factory == 0) P107_Service.IsChecked = true;
                                    if (par.Factory == 1) P107_Service.IsChecked = false;
                                    break;
                                case "PAR_EXT_STUFE":
                                    // The service list again accepts levels 0 to 5.
                                    if (par.Factory == 0) PAR_EXT_STUFE_0_Service.IsSelected = true;
                                    if (par.Factory == 1) PAR_EXT_STUFE_1_Service.IsSelected = true;
                                    if (par.Factory == 2) PAR_EXT_STUFE_2_Service.IsSelected = true;
                                    if (par.Factory == 3) PAR_EXT_STUFE_3_Service.IsSelected = true;
                                    if (par.Factory == 4) PAR_EXT_STUFE_4_Service.IsSelected = true;
                                    if (par.Factory == 5) PAR_EXT_STUFE_5_Service.IsSelected = true;
                                    break;
                                case "PAR_SCHLUMMER_PARTY_AKTIV":
                                    // Decodes 1, 2 and 3 into the two controls; 0 and values above
                                    // 3 clear both.
                                    if (par.Factory == 1)
                                    {
                                        PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked = true;
                                        PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked = false;
                                    }
                                    else if (par.Factory == 2)
                                    {
                                        PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked = false;
                                        PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked = true;
                                    }
                                    else if (par.Factory == 3)
                                    {
                                        PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked = true;
                                        PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked = true;
                                    }
                                    else
                                    {
                                        PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked = false;
                                        PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked = false;
                                    }
                                    break;
                                case "PAR_SCHLUMMER_DAUER":
                                    PAR_SCHLUMMER_DAUER_Service.Value = par.Factory;
                                    break;
                                case "PAR_PARTY_DAUER":
                                    PAR_PARTY_DAUER_Service.Value = par.Factory;
                                    break;
                                case "P200_1":
                                    // Converts 1-based to 0-based, as in the Wert branch.
                                    P200_1_Service.SelectedIndex = par.Factory - 1;
                                    break;
                                case "P200_2":
                                    P200_2_Service.SelectedIndex = par.Factory - 1;
                                    break;
                                case "P200_3":
                                    P200_3_Service.SelectedIndex = par.Factory - 1;
                                    break;
                                case "P200_2_1":
                                    // Same nibble split as in the Wert branch: Factory 0x31 (49)
                                    // selects index 0 in P200_1_Service and index 2 in
                                    // P200_2_Service.
                                    P200_1_Service.SelectedIndex = (par.Factory & 0x0F) - 1;
                                    P200_2_Service.SelectedIndex = (par.Factory >> 4) - 1;
                                    break;
                                case "P200_x_3":
                                    P200_3_Service.SelectedIndex = (par.Factory & 0x0F) - 1;
                                    break;

                                case "V011":
                                    // Factory V values use the same half-unit scaling: 40 shows
                                    // 20.0 on both V011 and V_ZU_1_1_1.
                                    V011.Value = par.Factory / 2.0;
                                    V_ZU_1_1_1.Value = par.Factory / 2.0;
                                    break;
                                case "V012":
                                    V012.Value = par.Factory / 2.0;
                                    V_ZU_2_1_1.Value = par.Factory / 2.0;
                                    break;
                                case "V013":
                                    V013.Value = par.Factory / 2.0;
                                    V_ZU_3_1_1.Value = par.Factory / 2.0;
                                    break;
                                case "V014":
                                    V014.Value = par.Factory / 2.0;
                                    V_ZU_4_1_1.Value = par.Factory / 2.0;
                                    break;
                                case "V015":
                                    V015.Value = par.Factory / 2.0;
                                    V_ZU_5_1_1.Value = par.Factory / 2.0;
                                    break;
                                case "V021":
                                    V021.Value = par.Factory / 2.0;
                                    V_AB_1_1_1.Value = par.Factory / 2.0;
                                    break;
                                case "V022":
                                    V022.Value = par.Factory / 2.0;
                                    V_AB_2_1_1.Value = par.Factory / 2.0;
                                    break;
                                case "V023":
                                    V023.Value = par.Factory / 2.0;
                                    V_AB_3_1_1.Value = par.Factory / 2.0;
                                    break;
                                case "V024":
                                    V024.Value = par.Factory / 2.0;
                                    V_AB_4_1_1.Value = par.Factory / 2.0;
                                    break;
                                case "V025":
                                    V025.Value = par.Factory / 2.0;
                                    V_AB_5_1_1.Value = par.Factory / 2.0;
                                    break;
                                case "V031":
                                    // Unscaled, as V031 to V035 are in the Wert branch.
                                    V031.Value = par.Factory;
                                    break;
                                case "V032":
                                    V032.Value = par.Factory;
                                    break;
                                case "V033":
                                    V033.Value = par.Factory;
                                    break;
                                case "V034":
                                    V034.Value = par.Factory;
                                    break;
                                case "V035":
                                    V035.Value = par.Factory;
                                    break;
                                case "V041":
                                    // From here on, each factory V entry fills only the V_ZU or
                                    // V_AB control of its group, following the same
                                    // name-to-control pattern as the Wert branch.
                                    V_ZU_1_1_2.Value = par.Factory / 2.0;
                                    break;
                                case "V042":
                                    V_ZU_2_1_2.Value = par.Factory / 2.0;
                                    break;
                                case "V043":
                                    V_ZU_3_1_2.Value = par.Factory / 2.0;
                                    break;
                                case "V044":
                                    V_ZU_4_1_2.Value = par.Factory / 2.0;
                                    break;
                                case "V045":
                                    V_ZU_5_1_2.Value = par.Factory / 2.0;
                                    break;
                                case "V051":
                                    V_AB_1_1_2.Value = par.Factory / 2.0;
                                    break;
                                case "V052":
                                    V_AB_2_1_2.Value = par.Factory / 2.0;
                                    break;
                                case "V053":
                                    V_AB_3_1_2.Value = par.Factory / 2.0;
                                    break;
                                case "V054":
                                    V_AB_4_1_2.Value = par.Factory / 2.0;
                                    break;
                                case "V055":
                                    V_AB_5_1_2.Value = par.Factory / 2.0;
                                    break;
                                case "V061":
                                    V_ZU_1_2_3.Value = par.Factory / 2.0;
                                    break;
                                case "V062":
                                    V_ZU_2_2_3.Value = par.Factory / 2.0;
                                    break;
                                case "V063":
                                    V_ZU_3_2_3.Value = par.Factory / 2.0;
                                    break;
                                case "V064":
                                    V_ZU_4_2_3.Value = par.Factory / 2.0;
                                    break;
                                case "V065":
                                    V_ZU_5_2_3.Value = par.Factory / 2.0;
                                    break;
                                case "V071":
                                    V_AB_1_2_3.Value = par.Factory / 2.0;
                                    break;
                                case "V072":
                                    V_AB_2_2_3.Value = par.Factory / 2.0;
                                    break;
                                case "V073":
                                    V_AB_3_2_3.Value = par.Factory / 2.0;
                                    break;
                                case "V074":
                                    V_AB_4_2_3.Value = par.Factory / 2.0;
                                    break;
                                case "V075":
                                    V_AB_5_2_3.Value = par.Factory / 2.0;
                                    break;
                                case "V081":
                                    V_ZU_1_3_4.Value = par.Factory / 2.0;
                                    break;
                                case "V082":
                                    V_ZU_2_3_4.Value = par.Factory / 2.0;
                                    break;
                                case "V083":
                                    V_ZU_3_3_4.Value = par.Factory / 2.0;
                                    break;
                                case "V084":
                                    V_ZU_4_3_4.Value = par.Factory / 2.0;
                                    break;
                                case "V085":
                                    V_ZU_5_3_4.Value = par.Factory / 2.0;
                                    break;
                                case "V091":
                                    V_AB_1_3_4.Value = par.Factory / 2.0;
                                    break;
                                case "V092":
                                    V_AB_2_3_4.Value = par.Factory / 2.0;
                                    break;
                                case "V093":
                                    V_AB_3_3_4.Value = par.Factory / 2.0;
                                    break;
                                case "V094":
                                    V_AB_4_3_4.Value = par.Factory / 2.0;
                                    break;
                                case "V095":
                                    V_AB_5_3_4.Value = par.Factory / 2.0;
                                    break;
                                case "V101":
                                    // Group with suffix 3_5, the last of the factory V cases.
                                    V_ZU_1_3_5.Value = par.Factory / 2.0;
                                    break;
                                case "V102":
                                    V_ZU_2_3_5.Value = par.Factory / 2.0;
                                    break;
                                case "V103":
                                    V_ZU_3_3_5.Value = par.Factory / 2.0;
                                    break;
                                case "V104":
                                    V_ZU_4_3_5.Value = par.Factory / 2.0;
                                    break;
                                case "V105":
                                    V_ZU_5_3_5.Value = par.Factory / 2.0;
                                    break;
                                case "V111":
                                    V_AB_1_3_5.Value = par.Factory / 2.0;
                                    break;
                                case "V112":
                                    V_AB_2_3_5.Value = par.Factory / 2.0;
                                    break;
                                case "V113":
                                    V_AB_3_3_5.Value = par.Factory / 2.0;
                                    break;
                                case "V114":
                                    V_AB_4_3_5.Value = par.Factory / 2.0;
                                    break;
                                case "V115":
                                    V_AB_5_3_5.Value = par.Factory / 2.0;
                                    break;
                            }
                        }
                    }

                    // Customer factory values are applied after the service ones, so with both
                    // flags set the shared controls and vAktiv end with the customer's Factory
                    // values.
                    if (AnmeldungCustomer == true)
                    {
                        foreach (Parameter.Param par in parameter.ParameterList)
                        {
                            switch (par.Name)
                            {
                                case "P002":
                                    P002.Value = par.Factory;
                                    break;
                                case "P003":
                                    P003.Value = par.Factory / 10.0;
                                    break;
                                case "P004":
                                case "P005":
                                    P005.Value = par.Factory;
                                    break;
                                case "P006":
                                    P006.Value = par.Factory / 10.0;
                                    break;
                                case "P007":
                                    // If/else: any value other than 1 checks P007_Zuluft.
                                    if (par.Factory == 1) P007_Alle.IsChecked = true;
                                    else P007_Zuluft.IsChecked = true;
                                    break;
                                case "P008":
                                    if (par.Factory == 1) P008_Querluft.IsChecked = true;
                                    if (par.Factory == 2) P008_Zuluft.IsChecked = true;
                                    if (par.Factory == 3) P008_LS0.IsChecked = true;
                                    if (par.Factory == 4) P008_LS5.IsChecked = true;
                                    if (par.Factory == 5) P008_Abluft.IsChecked = true;
                                    break;
                                case "P009":
                                    // 0 checks P009_LS0_aktiv and any other value checks
                                    // P009_LS0_nicht_aktiv.
                                    if (par.Factory == 0) P009_LS0_aktiv.IsChecked = true;
                                    else P009_LS0_nicht_aktiv.IsChecked = true;
                                    break;
                                case "P050":
                                    // No fallback here: a Factory value outside 1 to 5 leaves
                                    // vAktiv unchanged. So Dynamic_Visibility receives 0 when only
                                    // the customer list is visited and its P050 is absent or out
                                    // of range.
                                    if (par.Factory == 1) { vAktiv = 1; P050_1_1.IsChecked = true; }
                                    if (par.Factory == 2) { vAktiv = 2; P050_1_2.IsChecked = true; }
                                    if (par.Factory == 3) { vAktiv = 3; P050_2_3.IsChecked = true; }
                                    if (par.Factory == 4) { vAktiv = 4; P050_3_4.IsChecked = true; }
                                    if (par.Factory == 5) { vAktiv = 5; P050_3_5.IsChecked = true; }
                                    break;
                                case "P040":
                                    if (par.Factory == 3) P040_3.IsChecked = true;
                                    if (par.Factory == 6) P040_6.IsChecked = true;
                                    if (par.Factory == 9) P040_9.IsChecked = true;
                                    if (par.Factory == 12) P040_12.IsChecked = true;
                                    break;
                                case "P102":
                                    // Same PARAM_ID choice between four options and a bit mask.
                                    if (PARAM_ID == 3)
                                    {
                                        if (par.Factory == 0) P102_Aktiv.IsChecked = true;
                                        if (par.Factory == 1) P102_WRG.IsChecked = true;
                                        if (par.Factory == 2) P102_Querluft.IsChecked = true;
                                        if (par.Factory == 3) P102_Zuluft.IsChecked = true;
                                    }
                                    else
                                    {
                                        // Each of the low four bits sets or clears one check
                                        // control; higher bits have no effect.
                                        if ((par.Factory & 0x01) == 0x01) P102_WRG2.IsChecked = true; else P102_WRG2.IsChecked = false;
                                        if ((par.Factory & 0x02) == 0x02) P102_Querluft2.IsChecked = true; else P102_Querluft2.IsChecked = false;
                                        if ((par.Factory & 0x04) == 0x04) P102_Zuluft2.IsChecked = true; else P102_Zuluft2.IsChecked = false;
                                        if ((par.Factory & 0x08) == 0x08) P102_Abluft2.IsChecked = true; else P102_Abluft2.IsChecked = false;
                                    }
                                    break;
                                case "P101":
                                    P101.Value = par.Factory / 10.0;
                                    break;
                                case "P105":
                                    P105.Value = par.Factory;
                                    break;
                                case "P106":
                                    if (par.Factory == 1) P106_1.IsChecked = true;
                                    if (par.Factory == 2) P106_2.IsChecked = true;
                                    if (par.Factory == 3) P106_3.IsChecked = true;
                                    if (par.Factory == 4) P106_4.IsChecked = true;
                                    if (par.Factory == 5) P106_5.IsChecked = true;
                                    break;
                                case "P107":
                                    if (par.Factory == 0) P107.IsChecked = true;
                                    if (par.Factory == 1) P107.IsChecked = false;
                                    break;
                                case "PAR_EXT_STUFE":
                                    // Customer controls exist only for levels 0 to 3.
                                    if (par.Factory == 0) PAR_EXT_STUFE_0.IsSelected = true;
                                    if (par.Factory == 1) PAR_EXT_STUFE_1.IsSelected = true;
                                    if (par.Factory == 2) PAR_EXT_STUFE_2.IsSelected = true;
                                    if (par.Factory == 3) PAR_EXT_STUFE_3.IsSelected = true;
                                    break;
                                case "PAR_SCHLUMMER_PARTY_AKTIV":
                                    // Same 1/2/3 decode; any other value clears both.
                                    if (par.Factory == 1)
                                    {
                                        PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked = true;
                                        PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked = false;
                                    }
                                    else if (par.Factory == 2)
                                    {
                                        PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked = false;
                                        PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked = true;
                                    }
                                    else if (par.Factory == 3)
                                    {
                                        PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked = true;
                                        PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked = true;
                                    }
                                    else
                                    {
                                        PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked = false;
                                        PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked = false;
                                    }
                                    break;
                                case "PAR_SCHLUMMER_DAUER":
                                    PAR_SCHLUMMER_DAUER.Value = par.Factory;
                                    break;
                                case "PAR_PARTY_DAUER":
                                    PAR_PARTY_DAUER.Value = par.Factory;
                                    break;
                                case "P200_1":
                                    P200_1.SelectedIndex = par.Factory - 1;
                                    break;
                                case "P200_2":
                                    P200_2.SelectedIndex = par.Factory - 1;
                                    break;
                                case "P200_3":
                                    P200_3.SelectedIndex = par.Factory - 1;
                                    break;
                                case "P200_2_1":
                                    // The low nibble goes to P200_1 and the upper bits to P200_2,
                                    // both minus 1.
                                    P200_1.SelectedIndex = (par.Factory & 0x0F) - 1;
                                    P200_2.SelectedIndex = (par.Factory >> 4) - 1;
                                    break;
                                case "P200_x_3":
                                    P200_3.SelectedIndex = (par.Factory & 0x0F) - 1;
                                    break;
                            }
                        }
                    }

                    // Called after both loops, so it runs on controls that already hold the
                    // factory values; the Wert branch does not call it.
                    Update_Boundries();
                    // Thread.Sleep runs on the UI thread here, so for those 50 ms the window
                    // neither redraws nor handles input.
                    Thread.Sleep(50); // fehlerabfrage auf viele Register benötigt etwas Zeit für Einlesen.
                    // Receives the level taken from P050: 1 to 5, or 0 when no visited list
                    // produced one.
                    Dynamic_Visibility(vAktiv);

                    // Logs a fixed message; nothing in this method checks whether every control
                    // was actually set.
                    DebugOutput("Einstellungen in der GUI auf Werkseinstellung gesetzt"); 
                }

                // Runs in both branches, after all controls have been written and, for
                // factoryReset, after the visibility update.
                Factory_Update();
            }
        }
        
    }
}
