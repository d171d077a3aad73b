/*
 * Switches the main window's parameter-editing controls between editable and greyed out, depending
 * on which configurations are loaded. When called from a non-UI thread, the method first
 * re-invokes itself synchronously on the window's dispatcher, so every IsEnabled change happens on
 * the UI thread. It then runs two independent passes: one keyed on ConfigLoaded for the standard
 * controls, and one keyed on ConfigLoadedService for the service controls. Within each enabling
 * branch, PARAM_ID and LED_45_Freigeschalten choose which subsets become editable. The V… controls
 * are written by both passes, so the service pass decides their final state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Threading;
using System.IO.Ports;
using System.Xml.XPath;
using System.Media;
using System.Windows.Media.Effects;
using Microsoft.Win32;


namespace TELLEDOR
{
    public partial class MainWindow : System.Windows.Window
    {
		/// <summary>
		/// Recomputes the states from the current flags on every call. Controls that are only ever
		/// set to true under a condition are the exception: when that condition is false, they keep
		/// whatever state an earlier call left.
		/// </summary>
		internal void Toggle_Edit_Enabled()	
			{
				/* Erlaubt das sichere setzen der Eigenschaften dieses Controls anhand der Threadzugehörigkeit*/
				if (!this.Dispatcher.Thread.Equals(System.Threading.Thread.CurrentThread)) 
				{
					// The delegate wraps this same method, so the dispatched call re-enters it.
					// Running on the dispatcher thread by then, it takes the else branch, and the
					// thread check causes at most one hop.
					Toggle_Edit_Enabled_Callback d = new Toggle_Edit_Enabled_Callback(Toggle_Edit_Enabled); 
					// Invoke is synchronous, so the caller continues only after the UI thread has
					// run both passes. The control states are therefore settled when this call
					// returns.
					this.Dispatcher.Invoke(d);
				}  

				else 
				{
				// First pass: the standard (non-service) controls. An exception from any
				// assignment ends this pass at that point, leaving earlier controls changed and
				// later ones untouched. The service pass below still runs, because this catch only
				// reports the message.
				try
					{	
						// ConfigLoaded decides whether the standard group is editable. The true
						// branch applies the PARAM_ID and LED rules. The false branch disables
						// everything in the group without checking either of them.
						if (ConfigLoaded == true)
						{
							
							// Each input and its caption label (for example P105 with
							// L_Leuchtdauer) are toggled as a pair. This keeps a greyed-out field
							// and its caption in the same state.
							P007_Zuluft.IsEnabled = true;
							P007_Alle.IsEnabled = true;
							P008_Querluft.IsEnabled = true;
							P008_Zuluft.IsEnabled = true;
							P008_LS0.IsEnabled = true;
							P008_LS5.IsEnabled = true;
							// P008_Abluft is switched on only for PARAM_ID 5. For any other ID
							// this branch leaves it as it was, for example false after an earlier
							// call with ConfigLoaded false.
							if(PARAM_ID == 5)	{P008_Abluft.IsEnabled = true;}
							P009_LS0_aktiv.IsEnabled = true;
							P009_LS0_nicht_aktiv.IsEnabled = true;
							
							P050_1_1.IsEnabled = true;
							P050_1_2.IsEnabled = true;
							P050_2_3.IsEnabled = true;
							P050_3_4.IsEnabled = true;
							P050_3_5.IsEnabled = true;
							
							P040_3.IsEnabled = true;
							P040_6.IsEnabled = true;
							P040_9.IsEnabled = true;
							P040_12.IsEnabled = true;
							
							
							// PARAM_ID 3 enables the first P102 set and disables the "2" set. Any
							// other value, such as 5, does the reverse, so exactly one of the two
							// sets is editable while ConfigLoaded is true.
							if(PARAM_ID == 3)
							{
								P102_Aktiv.IsEnabled = true;
								P102_WRG.IsEnabled = true;
								P102_Querluft.IsEnabled = true;
								P102_Zuluft.IsEnabled = true;
								
								// These are cleared explicitly because an earlier call with a
								// different PARAM_ID may have enabled them.
								P102_WRG2.IsEnabled = false;
								P102_Querluft2.IsEnabled = false;
								P102_Zuluft2.IsEnabled = false;
								P102_Abluft2.IsEnabled = false;
							}
							else
							{
								// Reached for every PARAM_ID except 3, including values for which
								// no other branch here has a special case.
								P102_Aktiv.IsEnabled = false;
								P102_WRG.IsEnabled = false;
								P102_Querluft.IsEnabled = false;
								P102_Zuluft.IsEnabled = false;
							
								P102_WRG2.IsEnabled = true;
								P102_Querluft2.IsEnabled = true;
								P102_Zuluft2.IsEnabled = true;
								P102_Abluft2.IsEnabled = true;
							}
							
							
							// P105 is enabled for every PARAM_ID, together with its caption.
							P105.IsEnabled = true;
							L_Leuchtdauer.IsEnabled = true;
							
							P106_1.IsEnabled = true;
							P106_2.IsEnabled = true;
							P106_3.IsEnabled = true;
							// P106_4 and P106_5 are enabled only when LED_45_Freigeschalten is
							// true. Nothing in this branch sets them to false, so with the flag
							// false they keep their previous state.
							if(LED_45_Freigeschalten==true)
							{
								P106_4.IsEnabled = true;
								P106_5.IsEnabled = true;
							}

							L_Leuchtstaerke.IsEnabled = true;
							
							P107.IsEnabled = true;
							L_Dauerleuchten.IsEnabled = true;
							
							// The extended-stage, Schlummer and Party controls are enabled only
							// for PARAM_ID 5. For other IDs this pass neither enables nor disables
							// them, so they keep their earlier state until the disabling branch
							// below runs.
							if(PARAM_ID == 5)
							{
								PAR_EXT_STUFE.IsEnabled = true;
								PAR_EXT_STUFE_Text.IsEnabled = true;
								PAR_SCHLUMMER_PARTY_AKTIV_0.IsEnabled = true;
								PAR_SCHLUMMER_PARTY_AKTIV_1.IsEnabled = true;
								L_Schlummerdauer_Dauer.IsEnabled = true;
								PAR_SCHLUMMER_DAUER.IsEnabled = true;
								L_Schlummerdauer_Einheit.IsEnabled = true;
								L_Partymodus_Dauer.IsEnabled = true;
								PAR_PARTY_DAUER.IsEnabled = true;
								L_Partydauer_Einheit.IsEnabled = true;
							}
							// P200_1 to P200_3 are enabled regardless of PARAM_ID or the LED flag.
							P200_1.IsEnabled = true;
							P200_2.IsEnabled = true;
							P200_3.IsEnabled = true;
							
						// The service pass writes this V… grid again: 15 V0xx controls plus 20
						// V_ZU and 20 V_AB. The values set here therefore survive only if
						// ConfigLoadedService agrees. Example: ConfigLoaded true and
						// ConfigLoadedService false end with the whole grid disabled.
						V011.IsEnabled = true;
						V012.IsEnabled = true;
						V013.IsEnabled = true;
						V014.IsEnabled = true;
						V015.IsEnabled = true;
						V021.IsEnabled = true;
						V022.IsEnabled = true;
						V023.IsEnabled = true;
						V024.IsEnabled = true;
						V025.IsEnabled = true;
						V031.IsEnabled = true;
						V032.IsEnabled = true;
						V033.IsEnabled = true;
						V034.IsEnabled = true;
						V035.IsEnabled = true;
						// The V_ZU and V_AB controls come in five groups of four with the same
						// suffixes, so an added group needs matching lines in all four branches of
						// this method.
						V_ZU_1_1_2.IsEnabled = true;
						V_ZU_1_2_3.IsEnabled = true;
						V_ZU_1_3_4.IsEnabled = true;
						V_ZU_1_3_5.IsEnabled = true;
						
						V_ZU_2_1_2.IsEnabled = true;
						V_ZU_2_2_3.IsEnabled = true;
						V_ZU_2_3_4.IsEnabled = true;
						V_ZU_2_3_5.IsEnabled = true;
						
						V_ZU_3_1_2.IsEnabled = true;
						V_ZU_3_2_3.IsEnabled = true;
						V_ZU_3_3_4.IsEnabled = true;
						V_ZU_3_3_5.IsEnabled = true;
						
						V_ZU_4_1_2.IsEnabled = true;
						V_ZU_4_2_3.IsEnabled = true;
						V_ZU_4_3_4.IsEnabled = true;
						V_ZU_4_3_5.IsEnabled = true;
						
						V_ZU_5_1_2.IsEnabled = true;
						V_ZU_5_2_3.IsEnabled = true;
						V_ZU_5_3_4.IsEnabled = true;
						V_ZU_5_3_5.IsEnabled = true;
						
						V_AB_1_1_2.IsEnabled = true;
						V_AB_1_2_3.IsEnabled = true;
						V_AB_1_3_4.IsEnabled = true;
						V_AB_1_3_5.IsEnabled = true;
						
						V_AB_2_1_2.IsEnabled = true;
						V_AB_2_2_3.IsEnabled = true;
						V_AB_2_3_4.IsEnabled = true;
						V_AB_2_3_5.IsEnabled = true;
						
						V_AB_3_1_2.IsEnabled = true;
						V_AB_3_2_3.IsEnabled = true;
						V_AB_3_3_4.IsEnabled = true;
						V_AB_3_3_5.IsEnabled = true;
						
						V_AB_4_1_2.IsEnabled = true;
						V_AB_4_2_3.IsEnabled = true;
						V_AB_4_3_4.IsEnabled = true;
						V_AB_4_3_5.IsEnabled = true;
						
						V_AB_5_1_2.IsEnabled = true;
						V_AB_5_2_3.IsEnabled = true;
						V_AB_5_3_4.IsEnabled = true;
						V_AB_5_3_5.IsEnabled = true;

						}
						else
						{
							// Disabling branch: every standard control is set to false
							// unconditionally. This includes the conditionally enabled ones
							// (P008_Abluft, P106_4, P106_5 and the PARAM_ID 5 group).
							P007_Zuluft.IsEnabled = false;
							P007_Alle.IsEnabled = false;
							P008_Querluft.IsEnabled = false;
							P008_Zuluft.IsEnabled = false;
							P008_LS0.IsEnabled = false;
							P008_LS5.IsEnabled = false;
							P008_Abluft.IsEnabled = false;
							P009_LS0_aktiv.IsEnabled = false;
							P009_LS0_nicht_aktiv.IsEnabled = false;
							
							P050_1_1.IsEnabled = false;
							P050_1_2.IsEnabled = false;
							P050_2_3.IsEnabled = false;
							P050_3_4.IsEnabled = false;
							P050_3_5.IsEnabled = false;
							
							P040_3.IsEnabled = false;
							P040_6.IsEnabled = false;
							P040_9.IsEnabled = false;
							P040_12.IsEnabled = false;
							
							// Both P102 sets are cleared together, since the choice by PARAM_ID
							// applies only while ConfigLoaded is true.
							P102_Aktiv.IsEnabled = false;
							P102_WRG.IsEnabled = false;
							P102_Querluft.IsEnabled = false;
							P102_Zuluft.IsEnabled = false;
							
							P102_WRG2.IsEnabled = false;
							P102_Querluft2.IsEnabled = false;
							P102_Zuluft2.IsEnabled = false;
							P102_Abluft2.IsEnabled = false;
							
							P105.IsEnabled = false;
							L_Leuchtdauer.IsEnabled = false;
							
							P106_1.IsEnabled = false;
							P106_2.IsEnabled = false;
							P106_3.IsEnabled = false;
							// These two are cleared even though enabling them depends on
							// LED_45_Freigeschalten. After this, a later call with the flag false
							// leaves them disabled.
							P106_4.IsEnabled = false;
							P106_5.IsEnabled = false;
							
							L_Leuchtstaerke.IsEnabled = false;
							
							P107.IsEnabled = false;
							L_Dauerleuchten.IsEnabled = false;
							
							// The PARAM_ID 5 group is cleared here unconditionally. It becomes
							// editable again only through a call with ConfigLoaded true and
							// PARAM_ID 5.
							PAR_EXT_STUFE.IsEnabled = false;
							PAR_EXT_STUFE_Text.IsEnabled = false;
							PAR_SCHLUMMER_PARTY_AKTIV_0.IsEnabled = false;
							PAR_SCHLUMMER_PARTY_AKTIV_1.IsEnabled = false;
							L_Schlummerdauer_Dauer.IsEnabled = false;
							PAR_SCHLUMMER_DAUER.IsEnabled = false;
							L_Schlummerdauer_Einheit.IsEnabled = false;
							L_Partymodus_Dauer.IsEnabled = false;
							PAR_PARTY_DAUER.IsEnabled = false;
							L_Partydauer_Einheit.IsEnabled = false;
							
							P200_1.IsEnabled = false;
							P200_2.IsEnabled = false;
							P200_3.IsEnabled = false;
							
							
						// Same V… grid as in the enabling branch. Whatever is written here is
						// overwritten by the service pass below.
						V011.IsEnabled = false;
						V012.IsEnabled = false;
						V013.IsEnabled = false;
						V014.IsEnabled = false;
						V015.IsEnabled = false;
						V021.IsEnabled = false;
						V022.IsEnabled = false;
						V023.IsEnabled = false;
						V024.IsEnabled = false;
						V025.IsEnabled = false;
						V031.IsEnabled = false;
						V032.IsEnabled = false;
						V033.IsEnabled = false;
						V034.IsEnabled = false;
						V035.IsEnabled = false;
						
						V_ZU_1_1_2.IsEnabled = false;
						V_ZU_1_2_3.IsEnabled = false;
						V_ZU_1_3_4.IsEnabled = false;
						V_ZU_1_3_5.IsEnabled = false;
						
						V_ZU_2_1_2.IsEnabled = false;
						V_ZU_2_2_3.IsEnabled = false;
						V_ZU_2_3_4.IsEnabled = false;
						V_ZU_2_3_5.IsEnabled = false;
						
						V_ZU_3_1_2.IsEnabled = false;
						V_ZU_3_2_3.IsEnabled = false;
						V_ZU_3_3_4.IsEnabled = false;
						V_ZU_3_3_5.IsEnabled = false;
						
						V_ZU_4_1_2.IsEnabled = false;
						V_ZU_4_2_3.IsEnabled = false;
						V_ZU_4_3_4.IsEnabled = false;
						V_ZU_4_3_5.IsEnabled = false;
						
						V_ZU_5_1_2.IsEnabled = false;
						V_ZU_5_2_3.IsEnabled = false;
						V_ZU_5_3_4.IsEnabled = false;
						V_ZU_5_3_5.IsEnabled = false;
						
						V_AB_1_1_2.IsEnabled = false;
						V_AB_1_2_3.IsEnabled = false;
						V_AB_1_3_4.IsEnabled = false;
						V_AB_1_3_5.IsEnabled = false;
						
						V_AB_2_1_2.IsEnabled = false;
						V_AB_2_2_3.IsEnabled = false;
						V_AB_2_3_4.IsEnabled = false;
						V_AB_2_3_5.IsEnabled = false;
						
						V_AB_3_1_2.IsEnabled = false;
						V_AB_3_2_3.IsEnabled = false;
						V_AB_3_3_4.IsEnabled = false;
						V_AB_3_3_5.IsEnabled = false;
						
						V_AB_4_1_2.IsEnabled = false;
						V_AB_4_2_3.IsEnabled = false;
						V_AB_4_3_4.IsEnabled = false;
						V_AB_4_3_5.IsEnabled = false;
						
						V_AB_5_1_2.IsEnabled = false;
						V_AB_5_2_3.IsEnabled = false;
						V_AB_5_3_4.IsEnabled = false;
						V_AB_5_3_5.IsEnabled = false;
						}
						
					}
					catch (Exception ex)
					{DebugOutput(ex.Message); }//-END TRY

					// Second pass: the service controls. It runs no matter how the first pass
					// ended, because that pass catches its own exceptions. A failure here likewise
					// stops only at the failing assignment.
					try
					{	
						// ConfigLoadedService governs the service group independently of
						// ConfigLoaded, so the two groups can end up in different states.
						if (ConfigLoadedService == true)
						{
							// P002, P003, P005 and P006 each come with two caption labels. They
							// appear only in the service group, so the standard pass never changes
							// them.
							P002.IsEnabled = true;
							L_Entprellzeit_Taster_1.IsEnabled = true;
							L_Entprellzeit_Taster_2.IsEnabled = true;
							P003.IsEnabled = true;
							L_Verzoegerung_Luefterstufe_1.IsEnabled = true;
							L_Verzoegerung_Luefterstufe_2.IsEnabled = true;
							
							P005.IsEnabled = true;
							L_Entprellzeit_Extern_1.IsEnabled = true;
							L_Entprellzeit_Extern_2.IsEnabled = true;
							P006.IsEnabled = true;
							L_Verzoegerung_Betriebsart_1.IsEnabled = true;
							L_Verzoegerung_Betriebsart_2.IsEnabled = true;
							
							P007_Zuluft_Service.IsEnabled = true;
							P007_Alle_Service.IsEnabled = true;
							P008_Querluft_Service.IsEnabled = true;
							P008_Zuluft_Service.IsEnabled = true;
							P008_LS0_Service.IsEnabled = true;
							P008_LS5_Service.IsEnabled = true;
							// Same PARAM_ID 5 rule as in the standard pass. For other IDs,
							// P008_Abluft_Service keeps its previous state.
							if(PARAM_ID == 5)	{P008_Abluft_Service.IsEnabled = true;}
							P009_LS0_aktiv_Service.IsEnabled = true;
							P009_LS0_nicht_aktiv_Service.IsEnabled = true;
							
							P050_1_1_Service.IsEnabled = true;
							P050_1_2_Service.IsEnabled = true;
							P050_2_3_Service.IsEnabled = true;
							P050_3_4_Service.IsEnabled = true;
							P050_3_5_Service.IsEnabled = true;
							
							P040_3_Service.IsEnabled = true;
							P040_6_Service.IsEnabled = true;
							P040_9_Service.IsEnabled = true;
							P040_12_Service.IsEnabled = true;
							
							// Here PARAM_ID 3 also disables the Schlummer, Party and
							// extended-stage service controls, and every other ID enables them.
							// Unlike the standard pass, both branches set these, so their state
							// always follows the current ID.
							if(PARAM_ID == 3) {
								P102_Aktiv_Service.IsEnabled = true;
								P102_WRG_Service.IsEnabled = true;
								P102_Querluft_Service.IsEnabled = true;
								P102_Zuluft_Service.IsEnabled = true;
								P102_WRG2_Service.IsEnabled = false;
								P102_Querluft2_Service.IsEnabled = false;
								P102_Zuluft2_Service.IsEnabled = false;
								P102_Abluft2_Service.IsEnabled = false;
								PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsEnabled = false;
								PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsEnabled = false;
								PAR_SCHLUMMER_DAUER_Service.IsEnabled = false;
								L_Schlummerdauer_Dauer_Service.IsEnabled = false;
								L_Schlummerdauer_Einheit_Service.IsEnabled = false;
								PAR_PARTY_DAUER_Service.IsEnabled = false;
								L_Partymodus_Dauer_Service.IsEnabled = false;
								L_Partydauer_Einheit_Service.IsEnabled = false;
								PAR_EXT_STUFE_Text_Service.IsEnabled = false;
								PAR_EXT_STUFE_Service.IsEnabled = false;
							} 
							else 
							{
								// Reached for any PARAM_ID other than 3. The second P102 set and
								// the mode controls become editable together. For example,
								// PARAM_ID 4 enables them here even though the standard pass
								// leaves its own copies untouched.
								P102_WRG2_Service.IsEnabled = true;
								P102_Querluft2_Service.IsEnabled = true;
								P102_Zuluft2_Service.IsEnabled = true;
								P102_Abluft2_Service.IsEnabled = true;
								
								PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsEnabled = true;
								PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsEnabled = true;
								PAR_SCHLUMMER_DAUER_Service.IsEnabled = true;
								L_Schlummerdauer_Dauer_Service.IsEnabled = true;
								L_Schlummerdauer_Einheit_Service.IsEnabled = true;
								PAR_PARTY_DAUER_Service.IsEnabled = true;
								L_Partymodus_Dauer_Service.IsEnabled = true;
								L_Partydauer_Einheit_Service.IsEnabled = true;
								PAR_EXT_STUFE_Text_Service.IsEnabled = true;
								PAR_EXT_STUFE_Service.IsEnabled = true;
								
								// The first P102 set is cleared so that only one P102 set is
								// editable at a time.
								P102_Aktiv_Service.IsEnabled = false;
								P102_WRG_Service.IsEnabled = false;
								P102_Querluft_Service.IsEnabled = false;
								P102_Zuluft_Service.IsEnabled = false;
							}
							
							// P101 and its three caption labels are set for every PARAM_ID and
							// exist only in the service group.
							P101.IsEnabled = true;
							L_Verzoegerung_Abluft_1.IsEnabled = true;
							L_Verzoegerung_Abluft_2.IsEnabled = true;
							L_Verzoegerung_Abluft_3.IsEnabled = true;
							
							P105_Service.IsEnabled = true;
							L_Leuchtdauer_Service.IsEnabled = true;
							P106_1_Service.IsEnabled = true;
							P106_2_Service.IsEnabled = true;
							P106_3_Service.IsEnabled = true;
							// As in the standard pass, P106_4_Service and P106_5_Service keep
							// their state when LED_45_Freigeschalten is false.
							if(LED_45_Freigeschalten==true)
							{
								P106_4_Service.IsEnabled = true;
								P106_5_Service.IsEnabled = true;
							}

							L_Leuchtstaerke_Service.IsEnabled = true;
							P107_Service.IsEnabled = true;
							L_Dauerleuchten_Service.IsEnabled = true;
							P200_1_Service.IsEnabled = true;
							P200_2_Service.IsEnabled = true;
							P200_3_Service.IsEnabled = true;
							
							// This pass writes the V… grid last, so with ConfigLoadedService true
							// the grid is enabled even when ConfigLoaded is false.
							V011.IsEnabled = true;
							V012.IsEnabled = true;
							V013.IsEnabled = true;
							V014.IsEnabled = true;
							V015.IsEnabled = true;
							V021.IsEnabled = true;
							V022.IsEnabled = true;
							V023.IsEnabled = true;
							V024.IsEnabled = true;
							V025.IsEnabled = true;
							V031.IsEnabled = true;
							V032.IsEnabled = true;
							V033.IsEnabled = true;
							V034.IsEnabled = true;
							V035.IsEnabled = true;
							
							V_ZU_1_1_2.IsEnabled = true;
							V_ZU_1_2_3.IsEnabled = true;
							V_ZU_1_3_4.IsEnabled = true;
							V_ZU_1_3_5.IsEnabled = true;
							
							V_ZU_2_1_2.IsEnabled = true;
							V_ZU_2_2_3.IsEnabled = true;
							V_ZU_2_3_4.IsEnabled = true;
							V_ZU_2_3_5.IsEnabled = true;
							
							V_ZU_3_1_2.IsEnabled = true;
							V_ZU_3_2_3.IsEnabled = true;
							V_ZU_3_3_4.IsEnabled = true;
							V_ZU_3_3_5.IsEnabled = true;
							
							V_ZU_4_1_2.IsEnabled = true;
							V_ZU_4_2_3.IsEnabled = true;
							V_ZU_4_3_4.IsEnabled = true;
							V_ZU_4_3_5.IsEnabled = true;
							
							V_ZU_5_1_2.IsEnabled = true;
							V_ZU_5_2_3.IsEnabled = true;
							V_ZU_5_3_4.IsEnabled = true;
							V_ZU_5_3_5.IsEnabled = true;
							
							V_AB_1_1_2.IsEnabled = true;
							V_AB_1_2_3.IsEnabled = true;
							V_AB_1_3_4.IsEnabled = true;
							V_AB_1_3_5.IsEnabled = true;
							
							V_AB_2_1_2.IsEnabled = true;
							V_AB_2_2_3.IsEnabled = true;
							V_AB_2_3_4.IsEnabled = true;
							V_AB_2_3_5.IsEnabled = true;
							
							V_AB_3_1_2.IsEnabled = true;
							V_AB_3_2_3.IsEnabled = true;
							V_AB_3_3_4.IsEnabled = true;
							V_AB_3_3_5.IsEnabled = true;
							
							V_AB_4_1_2.IsEnabled = true;
							V_AB_4_2_3.IsEnabled = true;
							V_AB_4_3_4.IsEnabled = true;
							V_AB_4_3_5.IsEnabled = true;
							
							V_AB_5_1_2.IsEnabled = true;
							V_AB_5_2_3.IsEnabled = true;
							V_AB_5_3_4.IsEnabled = true;
							V_AB_5_3_5.IsEnabled = true;
							
						}
						else
						{
							// Disabling branch for the service group. All service controls,
							// P002–P006 with their labels, P101 and the V… grid are set to false
							// regardless of PARAM_ID or LED_45_Freigeschalten.
							P002.IsEnabled = false;
							L_Entprellzeit_Taster_1.IsEnabled = false;
							L_Entprellzeit_Taster_2.IsEnabled = false;
							P003.IsEnabled = false;
							L_Verzoegerung_Luefterstufe_1.IsEnabled = false;
							L_Verzoegerung_Luefterstufe_2.IsEnabled = false;
							
							P005.IsEnabled = false;
							L_Entprellzeit_Extern_1.IsEnabled = false;
							L_Entprellzeit_Extern_2.IsEnabled = false;
							P006.IsEnabled = false;
							L_Verzoegerung_Betriebsart_1.IsEnabled = false;
							L_Verzoegerung_Betriebsart_2.IsEnabled = false;
							
							P007_Zuluft_Service.IsEnabled = false;
							P007_Alle_Service.IsEnabled = false;
							P008_Querluft_Service.IsEnabled = false;
							P008_Zuluft_Service.IsEnabled = false;
							P008_LS0_Service.IsEnabled = false;
							P008_LS5_Service.IsEnabled = false;
							// Cleared here although it is only ever enabled for PARAM_ID 5.
							P008_Abluft_Service.IsEnabled = false;
							P009_LS0_aktiv_Service.IsEnabled = false;
							P009_LS0_nicht_aktiv_Service.IsEnabled = false;
							
							P050_1_1_Service.IsEnabled = false;
							P050_1_2_Service.IsEnabled = false;
							P050_2_3_Service.IsEnabled = false;
							P050_3_4_Service.IsEnabled = false;
							P050_3_5_Service.IsEnabled = false;
							
							P040_3_Service.IsEnabled = false;
							P040_6_Service.IsEnabled = false;
							P040_9_Service.IsEnabled = false;
							P040_12_Service.IsEnabled = false;
							
							P102_Aktiv_Service.IsEnabled = false;
							P102_WRG_Service.IsEnabled = false;
							P102_Querluft_Service.IsEnabled = false;
							P102_Zuluft_Service.IsEnabled = false;
							
							P102_WRG2_Service.IsEnabled = false;
							P102_Querluft2_Service.IsEnabled = false;
							P102_Zuluft2_Service.IsEnabled = false;
							P102_Abluft2_Service.IsEnabled = false;
							
							// The mode and extended-stage service controls are cleared even though
							// the enabling branch sets them from PARAM_ID.
							PAR_SCHLUMMER_PARTY_AKTIV_0_Service.IsEnabled = false;
							PAR_SCHLUMMER_PARTY_AKTIV_1_Service.IsEnabled = false;
							PAR_SCHLUMMER_DAUER_Service.IsEnabled = false;
							L_Schlummerdauer_Dauer_Service.IsEnabled = false;
							L_Schlummerdauer_Einheit_Service.IsEnabled = false;
							PAR_PARTY_DAUER_Service.IsEnabled = false;
							L_Partymodus_Dauer_Service.IsEnabled = false;
							L_Partydauer_Einheit_Service.IsEnabled = false;
							PAR_EXT_STUFE_Text_Service.IsEnabled = false;
							PAR_EXT_STUFE_Service.IsEnabled = false;
							
							P101.IsEnabled = false;
							L_Verzoegerung_Abluft_1.IsEnabled = false;
							L_Verzoegerung_Abluft_2.IsEnabled = false;
							L_Verzoegerung_Abluft_3.IsEnabled = false;
							
							P105_Service.IsEnabled = false;
							L_Leuchtdauer_Service.IsEnabled = false;
							P106_1_Service.IsEnabled = false;
							P106_2_Service.IsEnabled = false;
							P106_3_Service.IsEnabled = false;
							// Cleared unconditionally, so a later enabling call with
							// LED_45_Freigeschalten false leaves these two disabled.
							P106_4_Service.IsEnabled = false;
							P106_5_Service.IsEnabled = false;
							
							
							L_Leuchtstaerke_Service.IsEnabled = false;
							
							P107_Service.IsEnabled = false;
							L_Dauerleuchten_Service.IsEnabled = false;
							
							P200_1_Service.IsEnabled = false;
							P200_2_Service.IsEnabled = false;
							P200_3_Service.IsEnabled = false;
							
							
							// As the last write to the V… grid, ConfigLoadedService false disables
							// it even when ConfigLoaded is true.
							V011.IsEnabled = false;
							V012.IsEnabled = false;
							V013.IsEnabled = false;
							V014.IsEnabled = false;
							V015.IsEnabled = false;
							V021.IsEnabled = false;
							V022.IsEnabled = false;
							V023.IsEnabled = false;
							V024.IsEnabled = false;
							V025.IsEnabled = false;
							V031.IsEnabled = false;
							V032.IsEnabled = false;
							V033.IsEnabled = false;
							V034.IsEnabled = false;
							V035.IsEnabled = false;
							
							V_ZU_1_1_2.IsEnabled = false;
							V_ZU_1_2_3.IsEnabled = false;
							V_ZU_1_3_4.IsEnabled = false;
							V_ZU_1_3_5.IsEnabled = false;
							
							V_ZU_2_1_2.IsEnabled = false;
							V_ZU_2_2_3.IsEnabled = false;
							V_ZU_2_3_4.IsEnabled = false;
							V_ZU_2_3_5.IsEnabled = false;
							
							V_ZU_3_1_2.IsEnabled = false;
							V_ZU_3_2_3.IsEnabled = false;
							V_ZU_3_3_4.IsEnabled = false;
							V_ZU_3_3_5.IsEnabled = false;
							
							V_ZU_4_1_2.IsEnabled = false;
							V_ZU_4_2_3.IsEnabled = false;
							V_ZU_4_3_4.IsEnabled = false;
							V_ZU_4_3_5.IsEnabled = false;
							
							V_ZU_5_1_2.IsEnabled = false;
							V_ZU_5_2_3.IsEnabled = false;
							V_ZU_5_3_4.IsEnabled = false;
							V_ZU_5_3_5.IsEnabled = false;
							
							V_AB_1_1_2.IsEnabled = false;
							V_AB_1_2_3.IsEnabled = false;
							V_AB_1_3_4.IsEnabled = false;
							V_AB_1_3_5.IsEnabled = false;
							
							V_AB_2_1_2.IsEnabled = false;
							V_AB_2_2_3.IsEnabled = false;
							V_AB_2_3_4.IsEnabled = false;
							V_AB_2_3_5.IsEnabled = false;
							
							V_AB_3_1_2.IsEnabled = false;
							V_AB_3_2_3.IsEnabled = false;
							V_AB_3_3_4.IsEnabled = false;
							V_AB_3_3_5.IsEnabled = false;
							
							V_AB_4_1_2.IsEnabled = false;
							V_AB_4_2_3.IsEnabled = false;
							V_AB_4_3_4.IsEnabled = false;
							V_AB_4_3_5.IsEnabled = false;
							
							V_AB_5_1_2.IsEnabled = false;
							V_AB_5_2_3.IsEnabled = false;
							V_AB_5_3_4.IsEnabled = false;
							V_AB_5_3_5.IsEnabled = false;
						}
						
						
					}
					catch (Exception ex)
					{DebugOutput(ex.Message); }//-END TRY
					
				}//-END IF
			}// Toggle_Edit_Enabled
	}
}
