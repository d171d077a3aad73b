/*
 * Copies the current state of the parameter-editing controls into in-memory parameter entries,
 * then calls Update_Boundries. Parameter_Update first makes sure it is running on the window's
 * dispatcher thread, re-invoking itself there when it is not. It then walks
 * parameter.ParameterListService when AnmeldungService is set and parameter.ParameterList when
 * AnmeldungCustomer is set, matching each entry by Name and writing an encoded byte value into its
 * Wert. Numeric controls are copied or scaled, radio groups become fixed codes, some check boxes
 * become bit flags, and list selections become 1-based indices. Whenever a P050 entry is written,
 * Dynamic_Visibility is handed its new value.
 */
using Microsoft.Win32;
using System;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml.Serialization;

namespace TELLEDOR
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Parameter Update

        /// <summary>
        /// Can be called from any thread. Controls are only read after the method is known to be on
        /// the dispatcher thread, and values go only into the lists chosen by the two login flags.
        /// </summary>
        public void Parameter_Update(bool DynamicTable)
        {
            // WPF controls may only be read on the thread that owns them. When the current managed
            // thread id differs from the dispatcher's, reading IsChecked or Value here would raise
            // InvalidOperationException, so the work is handed over instead.
            if (this.Dispatcher.Thread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                // The delegate wraps this same method, so the dispatcher re-enters
                // Parameter_Update on the UI thread, where the id comparison then succeeds and the
                // else branch runs.
                Parameter_Update_Callback d = new Parameter_Update_Callback(Parameter_Update);
                // Dispatcher.Invoke is synchronous: the calling thread blocks until the UI thread
                // has finished the whole update. The argument array passes DynamicTable through
                // unchanged.
                this.Dispatcher.Invoke(d, new object[] { DynamicTable });
            }
            else
            {
                DynamicTable = true;

                // Service login writes into ParameterListService. It mostly reads the controls
                // whose names end in _Service, but P002, P003, P005, P006 and P101 come from the
                // same controls the customer block uses. If both login flags are true, both blocks
                // run one after the other. If neither is set, no entry is written, yet
                // Update_Boundries still runs.
                if (AnmeldungService == true)
                {
                    // Each entry is changed in place through its Wert property, so the list itself
                    // is not altered while it is being enumerated.
                    foreach (Parameter.Param param in parameter.ParameterListService)
                    {
                        // Matching is by exact, case-sensitive name. An entry whose Name has no
                        // case here keeps its previous Wert. If the same name appears twice in the
                        // list, both entries receive the same value.
                        switch (param.Name)
                        {
                            case "P002":
                                // Copied one to one. Convert.ToByte throws OverflowException for
                                // anything outside 0 to 255. A fractional Value is rounded to the
                                // nearest whole number rather than truncated.
                                param.Wert = Convert.ToByte(P002.Value);
                                break;
                            case "P003":
                                // Scaled by ten so that one decimal place fits in a byte. For
                                // example, 2.5 becomes 25. The largest value that still converts
                                // is 25.5, which gives 255.
                                param.Wert = Convert.ToByte(P003.Value * 10);
                                break;
                            case "P005":
                                param.Wert = Convert.ToByte(P005.Value);
                                break;
                            case "P006":
                                // Same tenfold scaling as P003. A value of 1.2 is stored as 12.
                                param.Wert = Convert.ToByte(P006.Value * 10);
                                break;
                            // In each radio group, every checked test overwrites the one before
                            // it. If several buttons were checked, the last test wins. If none is
                            // checked, Wert keeps whatever it held before. The "== true"
                            // comparison is needed because IsChecked is a nullable bool.
                            case "P007":
                                // The codes here run against the button order: Alle gives 1 and
                                // Zuluft gives 0. If both were somehow checked, Zuluft would win
                                // because it is tested last.
                                if (P007_Alle_Service.IsChecked == true)
                                {
                                    param.Wert = 1;
                                }
                                if (P007_Zuluft_Service.IsChecked == true)
                                {
                                    param.Wert = 0;
                                }
                                break;
                            // P008 uses codes 1 to 5 in button order. No button yields 0, so a 0
                            // can only survive from an earlier value.
                            case "P008":
                                if (P008_Querluft_Service.IsChecked == true)
                                {
                                    param.Wert = 1;
                                }
                                if (P008_Zuluft_Service.IsChecked == true)
                                {
                                    param.Wert = 2;
                                }
                                if (P008_LS0_Service.IsChecked == true)
                                {
                                    param.Wert = 3;
                                }
                                if (P008_LS5_Service.IsChecked == true)
                                {
                                    param.Wert = 4;
                                }
                                if (P008_Abluft_Service.IsChecked == true)
                                {
                                    param.Wert = 5;
                                }
                                break;
                            // P009 has inverted codes: 0 when the LS0 active button is checked, 1
                            // when the not-active button is checked.
                            case "P009":
                                if (P009_LS0_aktiv_Service.IsChecked == true)
                                {
                                    param.Wert = 0;
                                }
                                if (P009_LS0_nicht_aktiv_Service.IsChecked == true)
                                {
                                    param.Wert = 1;
                                }
                                break;
                            // Dynamic_Visibility is called once for every P050 entry in the list,
                            // and again in the customer block when both flags are set. If no
                            // button is checked, it receives the unchanged earlier value.
                            case "P050":
                                // Values 1 to 5 match the five heat-exchanger buttons.
                                if (P050_1_1_Service.IsChecked == true)
                                {
                                    param.Wert = 1;
                                }
                                if (P050_1_2_Service.IsChecked == true)
                                {
                                    param.Wert = 2;
                                }
                                if (P050_2_3_Service.IsChecked == true)
                                {
                                    param.Wert = 3;
                                }
                                if (P050_3_4_Service.IsChecked == true)
                                {
                                    param.Wert = 4;
                                }
                                if (P050_3_5_Service.IsChecked == true)
                                {
                                    param.Wert = 5;
                                }
                                // Dynamic_Visibility receives the value just written to P050.
                                Dynamic_Visibility(param.Wert);
                                break;
                            // The stored values are the numbers 3, 6, 9 and 12 themselves, not the
                            // positions 1 to 4.
                            case "P040":
                                if (P040_3_Service.IsChecked == true)
                                {
                                    param.Wert = 3;
                                }
                                if (P040_6_Service.IsChecked == true)
                                {
                                    param.Wert = 6;
                                }
                                if (P040_9_Service.IsChecked == true)
                                {
                                    param.Wert = 9;
                                }
                                if (P040_12_Service.IsChecked == true)
                                {
                                    param.Wert = 12;
                                }
                                break;
                            // The P102 encoding depends on PARAM_ID. When it is 3, exactly one of
                            // four buttons is expected and coded 0 to 3. Any other id uses the
                            // additive bit flags in the else branch.
                            case "P102":
                                // In this single-choice form, an unchecked group leaves the
                                // earlier Wert in place, just as in the other radio groups.
                                if (PARAM_ID == 3)
                                {
                                    if (P102_Aktiv_Service.IsChecked == true)
                                    {
                                        param.Wert = 0;
                                    }
                                    if (P102_WRG_Service.IsChecked == true)
                                    {
                                        param.Wert = 1;
                                    }
                                    if (P102_Querluft_Service.IsChecked == true)
                                    {
                                        param.Wert = 2;
                                    }
                                    if (P102_Zuluft_Service.IsChecked == true)
                                    {
                                        param.Wert = 3;
                                    }
                                }
                                else
                                {
                                    // Starting from 0 means unchecked boxes add nothing and no
                                    // stale value carries over. The flags are independent bits:
                                    // WRG2 = 1, Querluft2 = 2, Zuluft2 = 4, Abluft2 = 8.
                                    param.Wert = 0;
                                    if (P102_WRG2_Service.IsChecked == true)
                                    {
                                        param.Wert += 1;
                                    }
                                    if (P102_Querluft2_Service.IsChecked == true)
                                    {
                                        param.Wert += 2;
                                    }
                                    if (P102_Zuluft2_Service.IsChecked == true)
                                    {
                                        // Worked example: with WRG2 and Zuluft2 checked the result
                                        // is 1 + 4 = 5. All four checked gives 15, and none gives
                                        // 0.
                                        param.Wert += 4;
                                    }
                                    if (P102_Abluft2_Service.IsChecked == true)
                                    {
                                        param.Wert += 8;
                                    }
                                }
                                break;
                            case "P101":
                                // Same tenfold scaling as P003, so 3.5 is stored as 35.
                                param.Wert = Convert.ToByte(P101.Value * 10);
                                break;
                            case "P105":
                                // Among the parameters this block shares with the customer block,
                                // P105 is read from a _Service control here, whereas the customer
                                // block reads P105.
                                param.Wert = Convert.ToByte(P105_Service.Value);
                                break;
                            case "P106":
                                // P106 is a five-button group coded 1 to 5. As with the other
                                // groups, none checked keeps the previous value.
                                if (P106_1_Service.IsChecked == true)
                                {
                                    param.Wert = 1;
                                }
                                if (P106_2_Service.IsChecked == true)
                                {
                                    param.Wert = 2;
                                }
                                if (P106_3_Service.IsChecked == true)
                                {
                                    param.Wert = 3;
                                }
                                if (P106_4_Service.IsChecked == true)
                                {
                                    param.Wert = 4;
                                }
                                if (P106_5_Service.IsChecked == true)
                                {
                                    param.Wert = 5;
                                }
                                break;
                            case "P107":
                                // Inverted check box: checked writes 0 and unchecked writes 1. An
                                // indeterminate (null) IsChecked also falls into the else branch
                                // and gives 1.
                                if (P107_Service.IsChecked == true)
                                {
                                    param.Wert = 0;
                                }
                                else
                                {
                                    param.Wert = 1;
                                }
                                break;
                            case "PAR_EXT_STUFE":
                                // IsSelected is a plain bool on these item controls, so no "==
                                // true" comparison is needed. The service block offers six levels,
                                // 0 to 5, while the customer block offers only 0 to 3. If no item
                                // is selected, the previous value stays.
                                if (PAR_EXT_STUFE_0_Service.IsSelected)
                                {
                                    param.Wert = 0;
                                }
                                if (PAR_EXT_STUFE_1_Service.IsSelected)
                                {
                                    param.Wert = 1;
                                }
                                if (PAR_EXT_STUFE_2_Service.IsSelected)
                                {
                                    param.Wert = 2;
                                }
                                if (PAR_EXT_STUFE_3_Service.IsSelected)
                                {
                                    param.Wert = 3;
                                }
                                if (PAR_EXT_STUFE_4_Service.IsSelected)
                                {
                                    param.Wert = 4;
                                }
                                if (PAR_EXT_STUFE_5_Service.IsSelected)
                                {
                                    param.Wert = 5;
                                }
                                break;
                            case "PAR_SCHLUMMER_PARTY_AKTIV":
                                // Two flags packed into bits 0 and 1: the _0 box adds 1 and the _1
                                // box adds 2. Both checked gives 3, neither gives 0. The reset to
                                // 0 first keeps earlier bits from lingering.
                                param.Wert = 0;
                                if (PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsChecked == true)
                                {
                                    param.Wert += 1;
                                }
                                if (PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsChecked == true)
                                {
                                    param.Wert += 2;
                                }
                                break;
                            case "PAR_SCHLUMMER_DAUER":
                                // Uses Convert.ToByte, which rounds and range-checks. The customer
                                // block uses an explicit cast for the same two durations.
                                param.Wert = Convert.ToByte(PAR_SCHLUMMER_DAUER_Service.Value);
                                break;
                            case "PAR_PARTY_DAUER":
                                param.Wert = Convert.ToByte(PAR_PARTY_DAUER_Service.Value);
                                break;
                            case "P200_1":
                                // SelectedIndex is zero-based, so adding 1 makes the first entry
                                // 1. With nothing selected WPF reports -1, which becomes 0.
                                param.Wert = Convert.ToByte(P200_1_Service.SelectedIndex + 1);
                                break;
                            case "P200_2":
                                param.Wert = Convert.ToByte(P200_2_Service.SelectedIndex + 1);
                                break;
                            case "P200_3":
                                param.Wert = Convert.ToByte(P200_3_Service.SelectedIndex + 1);
                                break;
                            case "P200_2_1":
                                // P200_2_1 packs two selections into one byte. The low four bits
                                // hold P200_1's 1-based choice, and the high four bits hold
                                // P200_2's choice multiplied by 16. Indexes 2 and 1 give 3 + 2 *
                                // 16 = 35, hex 23. An index of 15 or more in P200_2 makes the
                                // product 256 or above, and that Convert.ToByte throws.
                                param.Wert = Convert.ToByte(P200_1_Service.SelectedIndex + 1);
                                param.Wert += Convert.ToByte((P200_2_Service.SelectedIndex + 1) * 16);
                                break;
                            case "P200_x_3":
                                // P200_x_3 receives the same value as P200_3, both taken from the
                                // P200_3_Service selection.
                                param.Wert = Convert.ToByte(P200_3_Service.SelectedIndex + 1);
                                break;
                            case "V011":
                                // V011 to V025 are doubled, giving half-step resolution in a byte.
                                // For example, 37.5 becomes 75. Values above 127.5 make
                                // Convert.ToByte throw.
                                param.Wert = Convert.ToByte(V011.Value * 2);
                                break;
                            case "V012":
                                param.Wert = Convert.ToByte(V012.Value * 2);
                                break;
                            case "V013":
                                param.Wert = Convert.ToByte(V013.Value * 2);
                                break;
                            case "V014":
                                param.Wert = Convert.ToByte(V014.Value * 2);
                                break;
                            case "V015":
                                param.Wert = Convert.ToByte(V015.Value * 2);
                                break;
                            case "V021":
                                param.Wert = Convert.ToByte(V021.Value * 2);
                                break;
                            case "V022":
                                param.Wert = Convert.ToByte(V022.Value * 2);
                                break;
                            case "V023":
                                param.Wert = Convert.ToByte(V023.Value * 2);
                                break;
                            case "V024":
                                param.Wert = Convert.ToByte(V024.Value * 2);
                                break;
                            case "V025":
                                param.Wert = Convert.ToByte(V025.Value * 2);
                                break;
                            case "V031":
                                // V031 to V035 are stored unscaled, so their controls must already
                                // lie between 0 and 255.
                                param.Wert = Convert.ToByte(V031.Value);
                                break;
                            case "V032":
                                param.Wert = Convert.ToByte(V032.Value);
                                break;
                            case "V033":
                                param.Wert = Convert.ToByte(V033.Value);
                                break;
                            case "V034":
                                param.Wert = Convert.ToByte(V034.Value);
                                break;
                            case "V035":
                                param.Wert = Convert.ToByte(V035.Value);
                                break;
                            case "V041":
                                // From here, parameter names and control names differ. V04x reads
                                // V_ZU_n_1_2 and V05x reads V_AB_n_1_2, where n is the parameter's
                                // last digit. V06x and V07x use the _2_3 controls, V08x and V09x
                                // use _3_4, and V10x and V11x use _3_5. All of them are doubled
                                // like V011.
                                param.Wert = Convert.ToByte(V_ZU_1_1_2.Value * 2);
                                break;
                            case "V042":
                                param.Wert = Convert.ToByte(V_ZU_2_1_2.Value * 2);
                                break;
                            case "V043":
                                param.Wert = Convert.ToByte(V_ZU_3_1_2.Value * 2);
                                break;
                            case "V044":
                                param.Wert = Convert.ToByte(V_ZU_4_1_2.Value * 2);
                                break;
                            case "V045":
                                param.Wert = Convert.ToByte(V_ZU_5_1_2.Value * 2);
                                break;
                            case "V051":
                                param.Wert = Convert.ToByte(V_AB_1_1_2.Value * 2);
                                break;
                            case "V052":
                                param.Wert = Convert.ToByte(V_AB_2_1_2.Value * 2);
                                break;
                            case "V053":
                                param.Wert = Convert.ToByte(V_AB_3_1_2.Value * 2);
                                break;
                            case "V054":
                                param.Wert = Convert.ToByte(V_AB_4_1_2.Value * 2);
                                break;
                            case "V055":
                                param.Wert = Convert.ToByte(V_AB_5_1_2.Value * 2);
                                break;
                            case "V061":
                                // The _2_3 suffix here, like _1_2, _3_4 and _3_5, matches the P050
                                // button names; there is no _1_1 set of these controls.
                                param.Wert = Convert.ToByte(V_ZU_1_2_3.Value * 2);
                                break;
                            case "V062":
                                param.Wert = Convert.ToByte(V_ZU_2_2_3.Value * 2);
                                break;
                            case "V063":
                                param.Wert = Convert.ToByte(V_ZU_3_2_3.Value * 2);
                                break;
                            case "V064":
                                param.Wert = Convert.ToByte(V_ZU_4_2_3.Value * 2);
                                break;
                            case "V065":
                                param.Wert = Convert.ToByte(V_ZU_5_2_3.Value * 2);
                                break;
                            case "V071":
                                param.Wert = Convert.ToByte(V_AB_1_2_3.Value * 2);
                                break;
                            case "V072":
                                param.Wert = Convert.ToByte(V_AB_2_2_3.Value * 2);
                                break;
                            case "V073":
                                param.Wert = Convert.ToByte(V_AB_3_2_3.Value * 2);
                                break;
                            case "V074":
                                param.Wert = Convert.ToByte(V_AB_4_2_3.Value * 2);
                                break;
                            case "V075":
                                param.Wert = Convert.ToByte(V_AB_5_2_3.Value * 2);
                                break;
                            case "V081":
                                // V081 to V085 read the supply-side _3_4 controls; the matching
                                // _AB_ controls follow under V091 to V095.
                                param.Wert = Convert.ToByte(V_ZU_1_3_4.Value * 2);
                                break;
                            case "V082":
                                param.Wert = Convert.ToByte(V_ZU_2_3_4.Value * 2);
                                break;
                            case "V083":
                                param.Wert = Convert.ToByte(V_ZU_3_3_4.Value * 2);
                                break;
                            case "V084":
                                param.Wert = Convert.ToByte(V_ZU_4_3_4.Value * 2);
                                break;
                            case "V085":
                                param.Wert = Convert.ToByte(V_ZU_5_3_4.Value * 2);
                                break;
                            case "V091":
                                param.Wert = Convert.ToByte(V_AB_1_3_4.Value * 2);
                                break;
                            case "V092":
                                param.Wert = Convert.ToByte(V_AB_2_3_4.Value * 2);
                                break;
                            case "V093":
                                param.Wert = Convert.ToByte(V_AB_3_3_4.Value * 2);
                                break;
                            case "V094":
                                param.Wert = Convert.ToByte(V_AB_4_3_4.Value * 2);
                                break;
                            case "V095":
                                param.Wert = Convert.ToByte(V_AB_5_3_4.Value * 2);
                                break;
                            case "V101":
                                // V101 to V105 and V111 to V115 read the _3_5 controls with the
                                // same doubling, for example 40 becomes 80.
                                param.Wert = Convert.ToByte(V_ZU_1_3_5.Value * 2);
                                break;
                            case "V102":
                                param.Wert = Convert.ToByte(V_ZU_2_3_5.Value * 2);
                                break;
                            case "V103":
                                param.Wert = Convert.ToByte(V_ZU_3_3_5.Value * 2);
                                break;
                            case "V104":
                                param.Wert = Convert.ToByte(V_ZU_4_3_5.Value * 2);
                                break;
                            case "V105":
                                param.Wert = Convert.ToByte(V_ZU_5_3_5.Value * 2);
                                break;
                            case "V111":
                                param.Wert = Convert.ToByte(V_AB_1_3_5.Value * 2);
                                break;
                            case "V112":
                                param.Wert = Convert.ToByte(V_AB_2_3_5.Value * 2);
                                break;
                            case "V113":
                                param.Wert = Convert.ToByte(V_AB_3_3_5.Value * 2);
                                break;
                            case "V114":
                                param.Wert = Convert.ToByte(V_AB_4_3_5.Value * 2);
                                break;
                            case "V115":
                                param.Wert = Convert.ToByte(V_AB_5_3_5.Value * 2);
                                break;
                        }
                    }
                }

                // The customer block reads the unsuffixed controls into ParameterList. It has no
                // cases for V parameters, so any V entries in ParameterList keep their existing
                // values.
                if (AnmeldungCustomer == true)
                {
                    foreach (Parameter.Param param in parameter.ParameterList)
                    {
                        switch (param.Name)
                        {
                            case "P002":
                                // Reads the same P002 control as the service block, so both lists
                                // get identical values when both flags are set.
                                param.Wert = Convert.ToByte(P002.Value);
                                break;
                            case "P003":
                                param.Wert = Convert.ToByte(P003.Value * 10);
                                break;
                            case "P005":
                                param.Wert = Convert.ToByte(P005.Value);
                                break;
                            case "P006":
                                param.Wert = Convert.ToByte(P006.Value * 10);
                                break;
                            case "P007":
                                // Same encoding as the service P007: Alle gives 1 and Zuluft gives
                                // 0, with Zuluft winning if both are checked.
                                if (P007_Alle.IsChecked == true)
                                {
                                    param.Wert = 1;
                                }
                                if (P007_Zuluft.IsChecked == true)
                                {
                                    param.Wert = 0;
                                }
                                break;
                            case "P008":
                                // Codes 1 to 5 as in the service P008, read from the unsuffixed
                                // buttons.
                                if (P008_Querluft.IsChecked == true)
                                {
                                    param.Wert = 1;
                                }
                                if (P008_Zuluft.IsChecked == true)
                                {
                                    param.Wert = 2;
                                }
                                if (P008_LS0.IsChecked == true)
                                {
                                    param.Wert = 3;
                                }
                                if (P008_LS5.IsChecked == true)
                                {
                                    param.Wert = 4;
                                }
                                if (P008_Abluft.IsChecked == true)
                                {
                                    param.Wert = 5;
                                }
                                break;
                            case "P009":
                                if (P009_LS0_aktiv.IsChecked == true)
                                {
                                    param.Wert = 0;
                                }
                                if (P009_LS0_nicht_aktiv.IsChecked == true)
                                {
                                    param.Wert = 1;
                                }
                                break;
                            // Same 1 to 5 coding as the service P050. The value again drives
                            // Dynamic_Visibility, so when both flags are set, the customer
                            // selection is the one applied last.
                            case "P050":
                                if (P050_1_1.IsChecked == true)
                                {
                                    param.Wert = 1;
                                }
                                if (P050_1_2.IsChecked == true)
                                {
                                    param.Wert = 2;
                                }
                                if (P050_2_3.IsChecked == true)
                                {
                                    param.Wert = 3;
                                }
                                if (P050_3_4.IsChecked == true)
                                {
                                    param.Wert = 4;
                                }
                                if (P050_3_5.IsChecked == true)
                                {
                                    param.Wert = 5;
                                }
                                Dynamic_Visibility(param.Wert);
                                break;
                            case "P040":
                                // Stores the literal 3, 6, 9 or 12, as in the service block.
                                if (P040_3.IsChecked == true)
                                {
                                    param.Wert = 3;
                                }
                                if (P040_6.IsChecked == true)
                                {
                                    param.Wert = 6;
                                }
                                if (P040_9.IsChecked == true)
                                {
                                    param.Wert = 9;
                                }
                                if (P040_12.IsChecked == true)
                                {
                                    param.Wert = 12;
                                }
                                break;
                            case "P102":
                                // Same PARAM_ID split as the service P102: a single choice coded 0
                                // to 3 for id 3, bit flags 1, 2, 4, 8 otherwise.
                                if (PARAM_ID == 3)
                                {
                                    if (P102_Aktiv.IsChecked == true)
                                    {
                                        param.Wert = 0;
                                    }
                                    if (P102_WRG.IsChecked == true)
                                    {
                                        param.Wert = 1;
                                    }
                                    if (P102_Querluft.IsChecked == true)
                                    {
                                        param.Wert = 2;
                                    }
                                    if (P102_Zuluft.IsChecked == true)
                                    {
                                        param.Wert = 3;
                                    }
                                }
                                else
                                {
                                    // Reset before adding flags. For example, Querluft2 plus
                                    // Abluft2 gives 2 + 8 = 10.
                                    param.Wert = 0;
                                    if (P102_WRG2.IsChecked == true)
                                    {
                                        param.Wert += 1;
                                    }
                                    if (P102_Querluft2.IsChecked == true)
                                    {
                                        param.Wert += 2;
                                    }
                                    if (P102_Zuluft2.IsChecked == true)
                                    {
                                        param.Wert += 4;
                                    }
                                    if (P102_Abluft2.IsChecked == true)
                                    {
                                        param.Wert += 8;
                                    }
                                }
                                break;
                            case "P101":
                                param.Wert = Convert.ToByte(P101.Value * 10);
                                break;
                            case "P105":
                                // Read from the unsuffixed P105 control, unlike the service block.
                                param.Wert = Convert.ToByte(P105.Value);
                                break;
                            case "P106":
                                if (P106_1.IsChecked == true)
                                {
                                    param.Wert = 1;
                                }
                                if (P106_2.IsChecked == true)
                                {
                                    param.Wert = 2;
                                }
                                if (P106_3.IsChecked == true)
                                {
                                    param.Wert = 3;
                                }
                                if (P106_4.IsChecked == true)
                                {
                                    param.Wert = 4;
                                }
                                if (P106_5.IsChecked == true)
                                {
                                    param.Wert = 5;
                                }
                                break;
                            case "P107":
                                // Checked gives 0; unchecked or indeterminate gives 1.
                                if (P107.IsChecked == true)
                                {
                                    param.Wert = 0;
                                }
                                else
                                {
                                    param.Wert = 1;
                                }
                                break;
                            case "PAR_EXT_STUFE":
                                // Only levels 0 to 3 exist here. A Wert of 4 or 5 already held by
                                // this entry stays if none of these items is selected.
                                if (PAR_EXT_STUFE_0.IsSelected)
                                {
                                    param.Wert = 0;
                                }
                                if (PAR_EXT_STUFE_1.IsSelected)
                                {
                                    param.Wert = 1;
                                }
                                if (PAR_EXT_STUFE_2.IsSelected)
                                {
                                    param.Wert = 2;
                                }
                                if (PAR_EXT_STUFE_3.IsSelected)
                                {
                                    param.Wert = 3;
                                }
                                break;
                            case "PAR_SCHLUMMER_PARTY_AKTIV":
                                // Same two-bit packing as the service block: 1, 2, or 3 for both.
                                param.Wert = 0;
                                if (PAR_SCHLUMMER_PARTY_AKTIV_0.IsChecked == true)
                                {
                                    param.Wert += 1;
                                }
                                if (PAR_SCHLUMMER_PARTY_AKTIV_1.IsChecked == true)
                                {
                                    param.Wert += 2;
                                }
                                break;
                            case "PAR_SCHLUMMER_DAUER":
                                // Uses an explicit cast instead of Convert.ToByte, so a fractional
                                // Value is truncated toward zero rather than rounded. For example,
                                // 2.7 gives 2, where the service block would give 3.
                                param.Wert = (byte)PAR_SCHLUMMER_DAUER.Value;
                                break;
                            case "PAR_PARTY_DAUER":
                                param.Wert = (byte)PAR_PARTY_DAUER.Value;
                                break;
                            case "P200_1":
                                // Zero-based index plus one, with no selection giving 0, as in the
                                // service block.
                                param.Wert = Convert.ToByte(P200_1.SelectedIndex + 1);
                                break;
                            case "P200_2":
                                param.Wert = Convert.ToByte(P200_2.SelectedIndex + 1);
                                break;
                            case "P200_3":
                                param.Wert = Convert.ToByte(P200_3.SelectedIndex + 1);
                                break;
                            case "P200_2_1":
                                param.Wert = Convert.ToByte(P200_1.SelectedIndex + 1);
                                // The same nibble packing as the service P200_2_1. First entries
                                // in both lists give 1 + 16 = 17.
                                param.Wert += Convert.ToByte((P200_2.SelectedIndex + 1) * 16);
                                break;
                            case "P200_x_3":
                                // P200_x_3 mirrors P200_3 from the customer P200_3 list.
                                param.Wert = Convert.ToByte(P200_3.SelectedIndex + 1);
                                break;
                        }
                    }
                }
            }
            // Placed outside the if/else, so it is reached on both the direct path and the
            // marshalled path.
            Update_Boundries();
        }

        #endregion
    }
}
