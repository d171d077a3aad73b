/*
 * Shows which settings are factory defaults in two parallel views, a service panel and a customer
 * panel, and switches between the two views. Factory_Update reads each parameter's Factory value
 * from the service list and from the customer list. It resets every marker control, then shows
 * only the markers and ' *' combo suffixes that match those values. Each half runs only when its
 * login flag and its configuration-loaded flag are both set. GUI_Toggle uses the service panel's
 * width to decide which view to show, rewires the defaults button and sets the polling object's
 * service-access flag. Both methods re-enter themselves on the dispatcher thread when called from
 * another thread.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Threading;
using CMControls;
using System.Security.Cryptography;

namespace TELLEDOR
{
    public partial class MainWindow : Window
    {

        #region Delegate for Cross Thread Operation
        /// <summary>
        /// Does its work only on the UI thread; a caller on another thread is redirected through
        /// the dispatcher. The service half and the customer half are independent, so one call may
        /// update either, both or neither, depending on the login and loaded flags.
        /// </summary>
        internal void Factory_Update()
        {
            // Compares the dispatcher's thread with the calling thread because WPF controls may
            // only be touched from the thread that owns them. Setting Visibility from a worker
            // thread would throw an InvalidOperationException.
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                // Wraps this same method in the callback delegate so the dispatcher can call it
                // back. On that second pass the thread ids match, and the else branch does the
                // work.
                Factory_Update_Callback d = new Factory_Update_Callback(Factory_Update);
                // Invoke is synchronous, so the calling thread waits until the UI thread has
                // finished the whole update. The null argument means the delegate is called with
                // no parameters.
                Dispatcher.Invoke(d, null);
            }
            else
            {
                // Service half. It runs only when the service login flag and the service
                // configuration flag are both true; otherwise the service markers keep whatever
                // state they had from an earlier call.
                if (AnmeldungService && ConfigLoadedService)
                {
                    // Every service marker is reset first so that only the markers matched in the
                    // loop below end up visible. Without this reset, a marker shown for an earlier
                    // factory value would stay visible after that value changes.
                    P007_Alle_Factory_Service.Visibility = Visibility.Hidden;
                    P007_Zuluft_Factory_Service.Visibility = Visibility.Hidden;
                    P008_LS0_Factory_Service.Visibility = Visibility.Hidden;
                    P008_LS5_Factory_Service.Visibility = Visibility.Hidden;
                    P008_Querluft_Factory_Service.Visibility = Visibility.Hidden;
                    P008_Zuluft_Factory_Service.Visibility = Visibility.Hidden;
                    // The Abluft marker for P008 is reset only when PARAM_ID is 5, which is the
                    // same condition under which the loop can show it. For other ids that control
                    // is left untouched.
                    if (PARAM_ID == 5)
                    {
                        P008_Abluft_Factory_Service.Visibility = Visibility.Hidden;
                    }
                    P009_LS0_aktiv_Factory_Service.Visibility = Visibility.Hidden;
                    P009_LS0_nicht_aktiv_Factory_Service.Visibility = Visibility.Hidden;
                    P040_12_Factory_Service.Visibility = Visibility.Hidden;
                    P040_3_Factory_Service.Visibility = Visibility.Hidden;
                    P040_6_Factory_Service.Visibility = Visibility.Hidden;
                    P040_9_Factory_Service.Visibility = Visibility.Hidden;
                    P050_1_1_Factory_Service.Visibility = Visibility.Hidden;
                    P050_1_2_Factory_Service.Visibility = Visibility.Hidden;
                    P050_2_3_Factory_Service.Visibility = Visibility.Hidden;
                    P050_3_4_Factory_Service.Visibility = Visibility.Hidden;
                    P050_3_5_Factory_Service.Visibility = Visibility.Hidden;
                    // P102 has two marker sets. PARAM_ID 3 uses the four single-value markers, and
                    // any other id uses the four bit-flag markers whose names end in 2. Only the
                    // set that the loop below can change is reset here.
                    if (PARAM_ID == 3)
                    {
                        P102_Aktiv_Factory_Service.Visibility = Visibility.Hidden;
                        P102_Querluft_Factory_Service.Visibility = Visibility.Hidden;
                        P102_WRG_Factory_Service.Visibility = Visibility.Hidden;
                        P102_Zuluft_Factory_Service.Visibility = Visibility.Hidden;
                    }
                    else
                    {
                        // For ids other than 3, only the four bit-flag markers are reset;
                        // P102_Aktiv and the other single-value markers keep their current
                        // visibility.
                        P102_Querluft2_Factory_Service.Visibility = Visibility.Hidden;
                        P102_WRG2_Factory_Service.Visibility = Visibility.Hidden;
                        P102_Zuluft2_Factory_Service.Visibility = Visibility.Hidden;
                        P102_Abluft2_Factory_Service.Visibility = Visibility.Hidden;
                    }
                    // The P106 markers are Collapsed rather than Hidden, so they give up their
                    // layout space while not shown. Hidden markers keep their space, so the
                    // surrounding layout does not shift.
                    P106_1_Factory_Service.Visibility = Visibility.Collapsed;
                    P106_2_Factory_Service.Visibility = Visibility.Collapsed;
                    P106_3_Factory_Service.Visibility = Visibility.Collapsed;
                    P106_4_Factory_Service.Visibility = Visibility.Collapsed;
                    P106_5_Factory_Service.Visibility = Visibility.Collapsed;
                    // All six service PAR_EXT_STUFE markers, 0 to 5, are reset here, matching the
                    // six values the loop below can show.
                    PAR_EXT_STUFE_0_Factory_Service.Visibility = Visibility.Hidden;
                    PAR_EXT_STUFE_1_Factory_Service.Visibility = Visibility.Hidden;
                    PAR_EXT_STUFE_2_Factory_Service.Visibility = Visibility.Hidden;
                    PAR_EXT_STUFE_3_Factory_Service.Visibility = Visibility.Hidden;
                    PAR_EXT_STUFE_4_Factory_Service.Visibility = Visibility.Hidden;
                    PAR_EXT_STUFE_5_Factory_Service.Visibility = Visibility.Hidden;
                    PAR_SCHLUMMER_PARTY_AKTIV_0_Factory_Service.Visibility = Visibility.Hidden;
                    PAR_SCHLUMMER_PARTY_AKTIV_1_Factory_Service.Visibility = Visibility.Hidden;
                    // P107 is reset to Collapsed like the P106 markers, so it takes no layout
                    // space until the loop shows it.
                    P107_Factory_Service.Visibility = Visibility.Collapsed;
                    // Removes any ' *' suffix left from an earlier call before the loop appends a
                    // new one, so repeated updates don't stack suffixes such as 'text * *'.
                    // Replace removes every occurrence of ' *' anywhere in the text. The cast
                    // requires each item's content to be a string.
                    foreach (ComboBoxItem cmb in P200_1_Service.Items)
                    {
                        cmb.Content = ((string)cmb.Content).Replace(" *", "");
                    }
                    foreach (ComboBoxItem cmb in P200_2_Service.Items)
                    {
                        cmb.Content = ((string)cmb.Content).Replace(" *", "");
                    }
                    foreach (ComboBoxItem cmb in P200_3_Service.Items)
                    {
                        cmb.Content = ((string)cmb.Content).Replace(" *", "");
                    }
                    // Each entry in the service parameter list is matched by name, and names not
                    // listed in the switch are ignored. If a name appears more than once, the
                    // value-based cases can leave several markers visible, because they only ever
                    // set Visible. The bit-flag cases end with the last entry's bits.
                    foreach (Parameter.Param p in parameter.ParameterListService)
                    {
                        switch (p.Name)
                        {
                            // P007: Factory 1 shows the Alle marker and Factory 0 shows the Zuluft
                            // marker. Any other value leaves both hidden.
                            case "P007":
                                if (p.Factory == 1)
                                {
                                    P007_Alle_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 0)
                                {
                                    P007_Zuluft_Factory_Service.Visibility = Visibility.Visible;
                                }
                                break;
                            // P008 maps Factory 1 to 4 onto the Querluft, Zuluft, LS0 and LS5
                            // markers, in that order. Value 5 shows the Abluft marker only when
                            // PARAM_ID is 5. Any other value shows none.
                            case "P008":
                                if (p.Factory == 1)
                                {
                                    P008_Querluft_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 2)
                                {
                                    P008_Zuluft_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 3)
                                {
                                    P008_LS0_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 4)
                                {
                                    P008_LS5_Factory_Service.Visibility = Visibility.Visible;
                                }
                                // The extra PARAM_ID test keeps this marker in step with its reset
                                // above, so it is only ever shown for id 5.
                                if (p.Factory == 5 && PARAM_ID == 5)
                                {
                                    P008_Abluft_Factory_Service.Visibility = Visibility.Visible;
                                }
                                break;
                            // P009: Factory 0 marks the 'aktiv' choice and Factory 1 the 'nicht
                            // aktiv' choice, which is the reverse of the order of the two tests
                            // below.
                            case "P009":
                                if (p.Factory == 1)
                                {
                                    P009_LS0_nicht_aktiv_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 0)
                                {
                                    P009_LS0_aktiv_Factory_Service.Visibility = Visibility.Visible;
                                }
                                break;
                            // P050 values 1 to 5 each show one marker, and the marker names carry
                            // a second number next to the value. For example, value 3 shows
                            // P050_2_3, and value 0 or 6 shows nothing.
                            case "P050":
                                if (p.Factory == 1)
                                {
                                    P050_1_1_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 2)
                                {
                                    P050_1_2_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 3)
                                {
                                    P050_2_3_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 4)
                                {
                                    P050_3_4_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 5)
                                {
                                    P050_3_5_Factory_Service.Visibility = Visibility.Visible;
                                }
                                break;
                            // P040 only recognises 3, 6, 9 and 12. For example, a Factory value of
                            // 6 shows P040_6, and a value of 5 shows nothing.
                            case "P040":
                                if (p.Factory == 3)
                                {
                                    P040_3_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 6)
                                {
                                    P040_6_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 9)
                                {
                                    P040_9_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 12)
                                {
                                    P040_12_Factory_Service.Visibility = Visibility.Visible;
                                }
                                break;
                            // With PARAM_ID 3, the Factory value is a single choice from 0 to 3.
                            // For any other id it is read as a bit set and checked bit by bit
                            // below.
                            case "P102":
                                if (PARAM_ID == 3)
                                {
                                    if (p.Factory == 0)
                                    {
                                        P102_Aktiv_Factory_Service.Visibility = Visibility.Visible;
                                    }
                                    if (p.Factory == 1)
                                    {
                                        P102_WRG_Factory_Service.Visibility = Visibility.Visible;
                                    }
                                    if (p.Factory == 2)
                                    {
                                        P102_Querluft_Factory_Service.Visibility = Visibility.Visible;
                                    }
                                    if (p.Factory == 3)
                                    {
                                        P102_Zuluft_Factory_Service.Visibility = Visibility.Visible;
                                    }
                                }
                                else
                                {
                                    // Bit-flag mode: bit 0x01 is WRG2, 0x02 is Querluft2, 0x04 is
                                    // Zuluft2 and 0x08 is Abluft2, and several bits can be set at
                                    // once. For example, Factory 0x05 (binary 0101) shows WRG2 and
                                    // Zuluft2 and hides Querluft2 and Abluft2. Bits above 0x08 are
                                    // ignored.
                                    if ((p.Factory & 0x01) == 0x01)
                                    {
                                        P102_WRG2_Factory_Service.Visibility = Visibility.Visible;
                                    }
                                    else
                                    {
                                        // Each bit branch also sets Hidden explicitly, so this
                                        // case fully decides the four markers from the current
                                        // entry, even without the reset above.
                                        P102_WRG2_Factory_Service.Visibility = Visibility.Hidden;
                                    }
                                    if ((p.Factory & 0x02) == 0x02)
                                    {
                                        P102_Querluft2_Factory_Service.Visibility = Visibility.Visible;
                                    }
                                    else
                                    {
                                        P102_Querluft2_Factory_Service.Visibility = Visibility.Hidden;
                                    }
                                    if ((p.Factory & 0x04) == 0x04)
                                    {
                                        P102_Zuluft2_Factory_Service.Visibility = Visibility.Visible;
                                    }
                                    else
                                    {
                                        P102_Zuluft2_Factory_Service.Visibility = Visibility.Hidden;
                                    }
                                    if ((p.Factory & 0x08) == 0x08)
                                    {
                                        P102_Abluft2_Factory_Service.Visibility = Visibility.Visible;
                                    }
                                    else
                                    {
                                        P102_Abluft2_Factory_Service.Visibility = Visibility.Hidden;
                                    }

                                }
                                break;
                            // P106 values 1 to 5 each reveal one marker. Values outside that range
                            // leave all five collapsed.
                            case "P106":
                                if (p.Factory == 1)
                                {
                                    P106_1_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 2)
                                {
                                    P106_2_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 3)
                                {
                                    P106_3_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 4)
                                {
                                    P106_4_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 5)
                                {
                                    P106_5_Factory_Service.Visibility = Visibility.Visible;
                                }
                                break;
                            // On the service side, PAR_EXT_STUFE covers Factory values 0 to 5, one
                            // marker each.
                            case "PAR_EXT_STUFE":
                                if (p.Factory == 0)
                                {
                                    PAR_EXT_STUFE_0_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 1)
                                {
                                    PAR_EXT_STUFE_1_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 2)
                                {
                                    PAR_EXT_STUFE_2_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 3)
                                {
                                    PAR_EXT_STUFE_3_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 4)
                                {
                                    PAR_EXT_STUFE_4_Factory_Service.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 5)
                                {
                                    PAR_EXT_STUFE_5_Factory_Service.Visibility = Visibility.Visible;
                                }
                                break;
                            // Bit 0x01 drives the _0 marker and bit 0x02 drives the _1 marker,
                            // independently of each other. For example, Factory 3 shows both,
                            // Factory 2 shows only _1, and Factory 0 hides both.
                            case "PAR_SCHLUMMER_PARTY_AKTIV":
                                if ((p.Factory & 0x01) == 0x01)
                                {
                                    PAR_SCHLUMMER_PARTY_AKTIV_0_Factory_Service.Visibility = Visibility.Visible;
                                }
                                else
                                {
                                    PAR_SCHLUMMER_PARTY_AKTIV_0_Factory_Service.Visibility = Visibility.Hidden;
                                }

                                if ((p.Factory & 0x02) == 0x02)
                                {
                                    PAR_SCHLUMMER_PARTY_AKTIV_1_Factory_Service.Visibility = Visibility.Visible;
                                }
                                else
                                {
                                    PAR_SCHLUMMER_PARTY_AKTIV_1_Factory_Service.Visibility = Visibility.Hidden;
                                }

                                break;
                            // P107 has a single marker, shown only for Factory 0; every other
                            // value leaves it collapsed.
                            case "P107":
                                if (p.Factory == 0)
                                {
                                    P107_Factory_Service.Visibility = Visibility.Visible;
                                }
                                break;
                            // Factory is a 1-based position in the combo box. It must be at least
                            // 1 and at most the item count, so 0 or a value that is too large
                            // marks nothing. For example, Factory 2 in a three-item list appends '
                            // *' to the item at index 1.
                            case "P200_1":
                                if ((p.Factory > 0) && (p.Factory <= P200_1_Service.Items.Count))
                                {
                                    ComboBoxItem cmb_1 = (ComboBoxItem)P200_1_Service.Items.GetItemAt(p.Factory - 1);
                                    // Concatenation turns the content into a string with the
                                    // suffix appended. The strip loop at the top of the next call
                                    // removes it again.
                                    cmb_1.Content = cmb_1.Content + " *";
                                }
                                break;
                            case "P200_2":
                                if ((p.Factory > 0) && (p.Factory <= P200_2_Service.Items.Count))
                                {
                                    ComboBoxItem cmb_2 = (ComboBoxItem)P200_2_Service.Items.GetItemAt(p.Factory - 1);
                                    cmb_2.Content = cmb_2.Content + " *";
                                }
                                break;

                            case "P200_3":
                                if ((p.Factory > 0) && (p.Factory <= P200_3_Service.Items.Count))
                                {
                                    ComboBoxItem cmb_3 = (ComboBoxItem)P200_3_Service.Items.GetItemAt(p.Factory - 1);
                                    cmb_3.Content = cmb_3.Content + " *";
                                }
                                break;

                            // P200_2_1 packs two 1-based positions: the low four bits select the
                            // item in the first P200 combo, and the bits above them select the
                            // item in the second. For example, 0x23 marks item 3 of P200_1 (index
                            // 2) and item 2 of P200_2 (index 1). A zero part marks nothing in that
                            // combo.
                            case "P200_2_1":
                                if (((p.Factory & 0x0F) > 0) && ((p.Factory & 0x0F) <= P200_1_Service.Items.Count))
                                {
                                    ComboBoxItem cmb_2_1 = (ComboBoxItem)P200_1_Service.Items.GetItemAt((p.Factory & 0x0F) - 1);
                                    cmb_2_1.Content = cmb_2_1.Content + " *";
                                }

                                // Shifting right by four drops the low nibble, and every higher
                                // bit stays in the result. A value whose upper part exceeds the
                                // item count therefore marks nothing in P200_2.
                                if (((p.Factory >> 4) > 0) && ((p.Factory >> 4) <= P200_2_Service.Items.Count))
                                {
                                    ComboBoxItem cmb_2_2 = (ComboBoxItem)P200_2_Service.Items.GetItemAt((p.Factory >> 4) - 1);
                                    cmb_2_2.Content = cmb_2_2.Content + " *";
                                }
                                break;

                            // P200_x_3 uses only the low four bits, as a 1-based position in the
                            // third combo; bits above them are ignored. For example, 0x12 marks
                            // item 2 of P200_3.
                            case "P200_x_3":
                                if (((p.Factory & 0x0F) > 0) && ((p.Factory & 0x0F) <= P200_3_Service.Items.Count))
                                {
                                    ComboBoxItem cmb_3_1 = (ComboBoxItem)P200_3_Service.Items.GetItemAt((p.Factory & 0x0F) - 1);
                                    cmb_3_1.Content = cmb_3_1.Content + " *";
                                }
                                break;
                        }

                    }
                }

                // Customer half. It follows the same scheme as the service half, but it is driven
                // by the customer login and loaded flags and the customer parameter list, and it
                // updates the controls without the _Service suffix.
                if (AnmeldungCustomer && ConfigLoaded)
                {
                    P007_Alle_Factory.Visibility = Visibility.Hidden;
                    P007_Zuluft_Factory.Visibility = Visibility.Hidden;
                    P008_LS0_Factory.Visibility = Visibility.Hidden;
                    P008_LS5_Factory.Visibility = Visibility.Hidden;
                    P008_Querluft_Factory.Visibility = Visibility.Hidden;
                    P008_Zuluft_Factory.Visibility = Visibility.Hidden;
                    if(PARAM_ID == 5)
                    {
                        P008_Abluft_Factory.Visibility = Visibility.Hidden;
                    }
                    P009_LS0_aktiv_Factory.Visibility = Visibility.Hidden;
                    P009_LS0_nicht_aktiv_Factory.Visibility = Visibility.Hidden;
                    P040_12_Factory.Visibility = Visibility.Hidden;
                    P040_3_Factory.Visibility = Visibility.Hidden;
                    P040_6_Factory.Visibility = Visibility.Hidden;
                    P040_9_Factory.Visibility = Visibility.Hidden;
                    P050_1_1_Factory.Visibility = Visibility.Hidden;
                    P050_1_2_Factory.Visibility = Visibility.Hidden;
                    P050_2_3_Factory.Visibility = Visibility.Hidden;
                    P050_3_4_Factory.Visibility = Visibility.Hidden;
                    P050_3_5_Factory.Visibility = Visibility.Hidden;
                    if(PARAM_ID == 3)
                    {
                        P102_Aktiv_Factory.Visibility = Visibility.Hidden;
                        P102_Querluft_Factory.Visibility = Visibility.Hidden;
                        P102_WRG_Factory.Visibility = Visibility.Hidden;
                        P102_Zuluft_Factory.Visibility = Visibility.Hidden;
                    } else
                    {
                        P102_Querluft2_Factory.Visibility = Visibility.Hidden;
                        P102_WRG2_Factory.Visibility = Visibility.Hidden;
                        P102_Zuluft2_Factory.Visibility = Visibility.Hidden;
                        P102_Abluft2_Factory.Visibility = Visibility.Hidden;
                    }
                    P106_1_Factory.Visibility = Visibility.Collapsed;
                    P106_2_Factory.Visibility = Visibility.Collapsed;
                    P106_3_Factory.Visibility = Visibility.Collapsed;
                    P106_4_Factory.Visibility = Visibility.Collapsed;
                    P106_5_Factory.Visibility = Visibility.Collapsed;
                    P107_Factory.Visibility = Visibility.Collapsed;
                    // Only PAR_EXT_STUFE markers 0 to 3 are reset on the customer side, and the
                    // loop below recognises only those four values, so Factory 4 or 5 shows no
                    // marker here.
                    PAR_EXT_STUFE_0_Factory.Visibility = Visibility.Hidden;
                    PAR_EXT_STUFE_1_Factory.Visibility = Visibility.Hidden;
                    PAR_EXT_STUFE_2_Factory.Visibility = Visibility.Hidden;
                    PAR_EXT_STUFE_3_Factory.Visibility = Visibility.Hidden;
                    PAR_SCHLUMMER_PARTY_AKTIV_0_Factory.Visibility = Visibility.Hidden;
                    PAR_SCHLUMMER_PARTY_AKTIV_1_Factory.Visibility = Visibility.Hidden;

                    // Applies the same ' *' strip as the service side to the customer combo boxes,
                    // so each call starts from unmarked item texts.
                    foreach (ComboBoxItem cmb in P200_1.Items)
                    {
                        cmb.Content = ((string)cmb.Content).Replace(" *", "");
                    }
                    foreach (ComboBoxItem cmb in P200_2.Items)
                    {
                        cmb.Content = ((string)cmb.Content).Replace(" *", "");
                    }
                    foreach (ComboBoxItem cmb in P200_3.Items)
                    {
                        cmb.Content = ((string)cmb.Content).Replace(" *", "");
                    }

                    // Reads the customer list rather than the service list, so the two panels can
                    // show different factory markings for the same parameter name.
                    foreach (Parameter.Param p in parameter.ParameterList)
                    {
                        switch (p.Name)
                        {
                            case "P007":
                                if (p.Factory == 1)
                                {                                
                                    P007_Alle_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 0)
                                {
                                    P007_Zuluft_Factory.Visibility = Visibility.Visible;
                                }
                                break;
                            case "P008":
                                if (p.Factory == 1)
                                {
                                    P008_Querluft_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 2)
                                {
                                    P008_Zuluft_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 3)
                                {
                                    P008_LS0_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 4)
                                {
                                    P008_LS5_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 5 && PARAM_ID == 5)
                                {
                                    P008_Abluft_Factory.Visibility = Visibility.Visible;
                                }
                                break;
                            case "P009":
                                if (p.Factory == 1)
                                {
                                    P009_LS0_nicht_aktiv_Factory.Visibility = Visibility.Visible;
                                }
                                if(p.Factory == 0)
                                {
                                    P009_LS0_aktiv_Factory.Visibility = Visibility.Visible;
                                }
                                break;
                            case "P050":
                                if (p.Factory == 1)
                                {
                                    P050_1_1_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 2)
                                {
                                    P050_1_2_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 3)
                                {
                                    P050_2_3_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 4)
                                {
                                    P050_3_4_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 5)
                                {
                                    P050_3_5_Factory.Visibility = Visibility.Visible;
                                }
                                break;
                            case "P040":
                                if (p.Factory == 3)
                                {
                                    P040_3_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 6)
                                {
                                    P040_6_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 9)
                                {
                                    P040_9_Factory.Visibility = Visibility.Visible;
                                }
                                if(p.Factory == 12)
                                {
                                    P040_12_Factory.Visibility = Visibility.Visible;
                                }
                                break;
                            case "P102":
                                if (PARAM_ID == 3)
                                {
                                    if (p.Factory == 0)
                                    {
                                        P102_Aktiv_Factory.Visibility = Visibility.Visible;
                                    }
                                    if (p.Factory == 1)
                                    {
                                        P102_WRG_Factory.Visibility = Visibility.Visible;
                                    }
                                    if (p.Factory == 2)
                                    {
                                        P102_Querluft_Factory.Visibility = Visibility.Visible;
                                    }
                                    if (p.Factory == 3)
                                    {
                                        P102_Zuluft_Factory.Visibility = Visibility.Visible;
                                    }
                                }
                                else
                                {
                                    if ((p.Factory & 0x01) == 0x01)
                                    {
                                        P102_WRG2_Factory.Visibility = Visibility.Visible;
                                    } else
                                    {
                                        P102_WRG2_Factory.Visibility = Visibility.Hidden;
                                    }
                                    if ((p.Factory & 0x02) == 0x02)
                                    {
                                        P102_Querluft2_Factory.Visibility = Visibility.Visible;
                                    }
                                    else
                                    {
                                        P102_Querluft2_Factory.Visibility = Visibility.Hidden;
                                    }
                                    if ((p.Factory & 0x04) == 0x04)
                                    {
                                        P102_Zuluft2_Factory.Visibility = Visibility.Visible;
                                    }
                                    else
                                    {
                                        P102_Zuluft2_Factory.Visibility = Visibility.Hidden;
                                    }
                                    if ((p.Factory & 0x08) == 0x08)
                                    {
                                        P102_Abluft2_Factory.Visibility = Visibility.Visible;
                                    }
                                    else
                                    {
                                        P102_Abluft2_Factory.Visibility = Visibility.Hidden;
                                    }

                                }
                                break;
                            case "P106":
                                if (p.Factory == 1)
                                {
                                    P106_1_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 2)
                                {
                                    P106_2_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 3)
                                {
                                    P106_3_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 4)
                                {
                                    P106_4_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 5)
                                {
                                    P106_5_Factory.Visibility = Visibility.Visible;
                                }
                                break;
                            case "PAR_EXT_STUFE":
                                if (p.Factory == 0)
                                {
                                    PAR_EXT_STUFE_0_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 1)
                                {
                                    PAR_EXT_STUFE_1_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 2)
                                {
                                    PAR_EXT_STUFE_2_Factory.Visibility = Visibility.Visible;
                                }
                                if (p.Factory == 3)
                                {
                                    PAR_EXT_STUFE_3_Factory.Visibility = Visibility.Visible;
                                }
                                break;
                            case "PAR_SCHLUMMER_PARTY_AKTIV":

                                if ((p.Factory & 0x01) == 0x01)
                                {
                                    PAR_SCHLUMMER_PARTY_AKTIV_0_Factory.Visibility = Visibility.Visible;
                                }
                                else
                                {
                                    PAR_SCHLUMMER_PARTY_AKTIV_0_Factory.Visibility = Visibility.Hidden;
                                }
                                if ((p.Factory & 0x02) == 0x02)
                                {
                                    PAR_SCHLUMMER_PARTY_AKTIV_1_Factory.Visibility = Visibility.Visible;
                                }
                                else
                                {
                                    PAR_SCHLUMMER_PARTY_AKTIV_1_Factory.Visibility = Visibility.Hidden;
                                }

                                break;
                            case "P107":
                                if (p.Factory == 0)
                                {
                                    P107_Factory.Visibility = Visibility.Visible;
                                }
                                break;
                            // Same 1-based position check as on the service side. For example,
                            // Factory 1 marks the first item of P200_1, and Factory 0 marks none.
                            case "P200_1":
                                if ((p.Factory > 0) && (p.Factory <= P200_1.Items.Count))
                                {
                                    ComboBoxItem cmb_1 = (ComboBoxItem)P200_1.Items.GetItemAt(p.Factory - 1);
                                    cmb_1.Content = cmb_1.Content + " *";
                                }
                                break;
                            case "P200_2":
                                if ((p.Factory > 0) && (p.Factory <= P200_2.Items.Count))
                                {
                                    ComboBoxItem cmb_2 = (ComboBoxItem)P200_2.Items.GetItemAt(p.Factory - 1);
                                    cmb_2.Content = cmb_2.Content + " *";
                                }
                                break;

                            case "P200_3":

                                if ((p.Factory > 0) && (p.Factory <= P200_3.Items.Count))
                                {
                                    ComboBoxItem cmb_3 = (ComboBoxItem)P200_3.Items.GetItemAt(p.Factory - 1);
                                    cmb_3.Content = cmb_3.Content + " *";
                                }
                                break;
                            case "P200_2_1":
                                if (((p.Factory & 0x0F) > 0) && ((p.Factory & 0x0F) <= P200_1.Items.Count))
                                {
                                    ComboBoxItem cmb_2_1 = (ComboBoxItem)P200_1.Items.GetItemAt((p.Factory & 0x0F) - 1);
                                    cmb_2_1.Content = cmb_2_1.Content + " *";
                                }

                                // For non-negative values, dividing by 0x10 gives the same upper
                                // position as the right shift used on the service side. For
                                // example, 0x23 / 0x10 is 2, which selects P200_2 at index 1.
                                if (((p.Factory / 0x10) > 0) && ((p.Factory / 0x10) <= P200_2.Items.Count))
                                {
                                    ComboBoxItem cmb_2_2 = (ComboBoxItem)P200_2.Items.GetItemAt((p.Factory / 0x10) - 1);
                                    cmb_2_2.Content = cmb_2_2.Content + " *";
                                }
                                break;

                            case "P200_x_3":
                                // As on the service side, only the low four bits count here; for
                                // example, 0x31 marks the first item of P200_3.
                                if (((p.Factory & 0x0F) > 0) && ((p.Factory & 0x0F) <= P200_3.Items.Count))
                                {
                                    ComboBoxItem cmb_3_1 = (ComboBoxItem)P200_3.Items.GetItemAt((p.Factory & 0x0F) - 1);
                                    cmb_3_1.Content = cmb_3_1.Content + " *";
                                }
                                break;
                        }
                    }
                }
            }
        }
        #endregion
        #region Delegate for Cross Thread Operation

        /// <summary>
        /// GUI_Toggle
        /// Hier werden die beiden GUI Panels getoggelt. Wenn das Service Panel geöffnet wird, werden die Werte im parameter
        /// gesichert.
        /// </summary>
        public void GUI_Toggle()
        {
            // Uses the same thread check as Factory_Update: a call from another thread is
            // marshalled to the UI thread, and the caller waits for it to finish.
            if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                // Method group conversion creates the delegate. The nested call takes the else
                // branch because it then runs on the dispatcher thread.
                GUI_Toggle_Callback d = GUI_Toggle;
                Dispatcher.Invoke(d);
            }
            else
            {


                // The service panel's width doubles as the toggle state: a width of 0 means the
                // customer view is shown. Entering the service view also needs
                // ServiceAuthenticated. In every other case, including an unauthenticated request
                // while the customer view is already shown, the else branch re-establishes the
                // customer view. Both branches must keep setting the widths to 0 and 1009, or this
                // test stops matching what is on screen.
                if ((ServicePanel.Width == 0) && ServiceAuthenticated)
                {
                    // The backup is taken first, before the handler swap and before GUI_Update
                    // runs, so it holds the service parameter values as they stand when the panel
                    // opens.
                    parameter.BackupParameterListService();
                    // Rewires the defaults button so that it resets service settings while this
                    // view is shown. Removing a handler that isn't subscribed has no effect on a
                    // C# event, so this removal is harmless if the customer handler is already
                    // gone.
                    Bt_Werkseinstellung.Click -= Werkseinstellung_Customer_Click;
                    Bt_Werkseinstellung.Click += Werkseinstellung_Service_Click;

                    // Hiding the customer grid and zeroing its width, then giving the service
                    // panel the full 1009 width, makes the two views exclusive. The widths, not
                    // only the visibility, carry the state read by the test at the top.
                    CustomerGrid.Visibility = Visibility.Hidden;
                    CustomerGrid.Width = 0;
                    ServicePanel.Visibility = Visibility.Visible;
                    ServicePanel.Width = 1009;

                    // The save button for the service configuration is shown only in this view and
                    // hidden again in the else branch.
                    SaveServiceConfig.Visibility = Visibility.Visible;

                    // The polling object's ServiceAccess flag follows the view that is shown: true
                    // here, and false when returning to the customer view.
                    devicePolling.ServiceAccess = true;
                    // GUI_Update and Update_Boundries are called only after the panels, the button
                    // handler and ServiceAccess have been switched, so they run with the service
                    // view already in place.
                    GUI_Update(false);
                    Update_Boundries();
                }
                else
                {
                    // Back in the owner view, the defaults button resets owner settings again
                    // instead of service ones. Removing first keeps a single subscription when
                    // the owner view is already shown.
                    Bt_Werkseinstellung.Click -= Werkseinstellung_Customer_Click;
                    Bt_Werkseinstellung.Click += Werkseinstellung_Customer_Click;
                    // Removing the service handler after adding the customer one leaves the button
                    // with only the customer handler, whichever view was shown before.
                    Bt_Werkseinstellung.Click -= Werkseinstellung_Service_Click;

                    // This mirrors the service branch. The service panel shrinks to width 0, which
                    // the width test above reads as the customer view on the next toggle.
                    ServicePanel.Visibility = Visibility.Hidden;
                    ServicePanel.Width = 0;
                    CustomerGrid.Visibility = Visibility.Visible;
                    CustomerGrid.Width = 1009;
                    // SaveServiceConfig is hidden, and ServiceAccess is set back to false before
                    // Update_Boundries runs. GUI_Update is not called in this branch.
                    SaveServiceConfig.Visibility = Visibility.Hidden;
                    devicePolling.ServiceAccess = false;
                    Update_Boundries();
                }
            }
        }
        #endregion
    }
}
