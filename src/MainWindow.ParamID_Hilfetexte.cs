/*
 * Builds and writes a service configuration file, switches the active parameter ID and reshapes
 * the window to match it, shows help text for info icons, and starts worker threads that read or
 * reset values on the connected device. The active ID (PARAM_ID) is shared state: it selects the
 * controls and wording in Update_ParamID and the help-text variants in both InfoIcon_Hover and
 * UpdateLanguageDynamics. InfoIcon_Hover stores a key in tooltip, and UpdateLanguageDynamics reads
 * that key to redraw the same help text in the new language. Methods that can be called off the UI
 * thread first re-invoke themselves through the Dispatcher. The click handlers set
 * virtualCOM.ServiceAccess (and sometimes parameter.Default) before starting their thread, so the
 * thread reads those values.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shell;
using CM_AUX;
using Microsoft.Win32;

namespace TELLEDOR
{
	public partial class MainWindow : Window
	{
		private void Datei_Schreiben_Service_Click(object sender, RoutedEventArgs e)
		{
			// If called from a worker thread, the handler re-runs itself synchronously on the UI
			// thread and returns, so the body only ever runs on the UI thread. The delegate type
			// must match the (object, RoutedEventArgs) signature.
			if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
			{
				Datei_Schreiben_Customer_Click_Callback d = Datei_Schreiben_Service_Click;
				Dispatcher.Invoke(d, sender, e);
				return;
			}

			try
			{
				// The taskbar shows busy from here on. The finally block clears it on every path,
				// including the early return when the dialog is cancelled.
				tbio.ProgressState = TaskbarItemProgressState.Indeterminate;

				string UserPath;
				// The folder under the user's documents is created if it is missing, so the save
				// dialog can open there.
				UserPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Airflow\Unohab\Service";

				if (!Directory.Exists(UserPath))
				{
					Directory.CreateDirectory(UserPath);
				}

				// The suggested file name comes from a timestamp. Double spaces become "_" and
				// colons become "-", because Windows file names cannot contain ":".
				SaveFileDialog saveFileDialog = new()
				{
					Filter = @"Ventaria Unohab Service Configuration (.ais)|*.ais",
					DefaultExt = @".ais",
					InitialDirectory = UserPath,
					FileName = @"UNO_" + CM_AUX.DateTime.TimeStamp(false, false).Replace("  ", "_").Replace(":", "-") + ".ais"
				};

				// The dialog returns false when the user cancels. In that case only a log line is
				// written, and nothing is created on disk.
				if (!(bool)saveFileDialog.ShowDialog())
				{
					DebugOutput("Speichern abgebrochen");
					return;
				}

				// This runs before the record is filled, so any change it makes to the parameter
				// list is included in the file.
				Parameter_Update(true);

				// FileMode.Create replaces an existing file of the same name. The using block
				// closes the stream even when writing throws.
				using (BinaryWriter binaryWriter = new BinaryWriter(File.Open(saveFileDialog.FileName, FileMode.Create)))
				{
					// Only the last two bytes of the converted year are stored. For a four-byte
					// big-endian result for 2024 (00 00 07 E8), byte 0x03 gets 0x07 and byte 0x04
					// gets 0xE8.
					Byte[] Year = Integer.Integer_To_BigEndian_Byte(System.DateTime.Now.Year);

					// The record is always 0x77 (119) bytes: byte 0x00 holds the ID, 0x01–0x02
					// hour and minute, 0x03–0x04 the year, 0x05–0x06 month and day, 0x07–0x0F stay
					// zero, and parameter values start at 0x10.
					byte[] bytes = new Byte[0x77];
					// Only the low 8 bits of PARAM_ID fit in the header byte.
					bytes[0x00] = (byte)PARAM_ID;

					bytes[0x01] = (byte)System.DateTime.Now.Hour;
					bytes[0x02] = (byte)System.DateTime.Now.Minute;

					bytes[0x03] = Year[2];
					bytes[0x04] = Year[3];

					bytes[0x05] = (byte)System.DateTime.Now.Month;
					bytes[0x06] = (byte)System.DateTime.Now.Day;

					// Bytes 0x07 to 0x0F form a zero block between the date header and the
					// parameter area.
					bytes[0x07] = 0x00;
					bytes[0x08] = 0x00;
					bytes[0x09] = 0x00;
					bytes[0x0A] = 0x00;
					bytes[0x0B] = 0x00;
					bytes[0x0C] = 0x00;
					bytes[0x0D] = 0x00;
					bytes[0x0E] = 0x00;
					bytes[0x0F] = 0x00;

					// Each value goes to 0x10 plus its address, so valid addresses are 0 to 0x66.
					// A larger address throws, and the catch reports the failure. If two entries
					// share an address, the later one wins. Addresses with no entry stay zero.
					foreach (var param in parameter.ParameterListService)
					{
						bytes[param.Adresse + 0x10] = param.Wert;
					}

					// The full fixed length is written, whatever the number of parameters.
					binaryWriter.Write(bytes, 0, 0x77);

					DebugOutput("Die Datei \"" + Path.GetFileName(saveFileDialog.FileName) + "\" wurde erfolgreich gespeichert");
				}

				// The GUI is refreshed only after a successful write. It is not refreshed on
				// cancel or error.
				GUI_Update(false);
			}
			catch (Exception ex)
			{
				// One catch covers folder creation, the dialog and the write. It logs the
				// exception text and shows a localized failure box.
				DebugOutput("Die Datei konnte nicht gespeichert werden");
				DebugOutput(ex.Message);

				MessageBox.Show(language._LanguageSet.SpeichernFehlgeschlagen, language._LanguageSet.FehlgeschlagenTitel, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
			}
			finally
			{
				tbio.ProgressState = TaskbarItemProgressState.None;
			}
		}
		public void Change_ParamID(int parid)
		{
			// A new Parameter instance is created only when the ID actually changes, and the
			// comparison must happen before PARAM_ID is overwritten. Update_ParamID runs in both
			// cases, so even the same ID resets the loaded-config flags.
			if (parid != PARAM_ID) parameter = Parameter.Instance(this, parid);
			PARAM_ID = parid;
			Update_ParamID();
		}

		public int ParamID
		{
			get { return PARAM_ID; }
		}

		public void Update_ParamID()
		{
			// The call is marshalled to the UI thread, because it changes control visibility and
			// language strings.
			if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
			{
				Update_ParamID_Callback d = Update_ParamID;
				Dispatcher.Invoke(d);
				return;
			}

			// ID 3 gets the V2 layout: the V3 panels, party switches, external-level controls,
			// device lock and operating-hours button are hidden. The P008 controls are collapsed,
			// so they take no layout space. The wording is set to V2. Every other ID takes the V3
			// path below.
			if (PARAM_ID == 3)
			{
				ConfigLoaded = false;
				ConfigLoadedService = false;

				// In both branches the loaded flags are cleared before Toggle_Edit_Enabled and
				// GUI_Update run, so those calls see no configuration loaded. Buttons_Toggle runs
				// last, after all visibility changes.
				Toggle_Edit_Enabled();
				GUI_Update(false);

				Ba_V2.Visibility = Visibility.Visible;
				Ba_V3.Visibility = Visibility.Hidden;
				Schl_Party.Visibility = Visibility.Hidden;

				Ba_Service_V2.Visibility = Visibility.Visible;
				Ba_Service_V3.Visibility = Visibility.Hidden;
				Schl_Party_Service.Visibility = Visibility.Hidden;

				PAR_EXT_STUFE_Text.Visibility = Visibility.Hidden;
				PAR_EXT_STUFE.Visibility = Visibility.Hidden;
				P008_Abluft.Visibility = Visibility.Collapsed;
				P008_Abluft_Factory.Visibility = Visibility.Collapsed;
				P008_Border.Visibility = Visibility.Collapsed;
				PAR_EXT_STUFE_Text_Service.Visibility = Visibility.Hidden;
				PAR_EXT_STUFE_Service.Visibility = Visibility.Hidden;
				P008_Abluft_Service.Visibility = Visibility.Collapsed;
				P008_Abluft_Factory_Service.Visibility = Visibility.Collapsed;
				P008_Border_Service.Visibility = Visibility.Collapsed;

				DeviceLockCustomer.Visibility = Visibility.Hidden;

				Bt_Betriebsstunden.Visibility = Visibility.Hidden;

				language._LanguageSet.Zulufteinstellungen_Text = language._LanguageSet.Zulufteinstellungen_Text_V2;
				language._LanguageSet.Zulufteinstellungen_Zuluft_Text = language._LanguageSet.Zulufteinstellungen_Zuluft_Text_V2;
				language._LanguageSet.Zulufteinstellungen_Alle_Text = language._LanguageSet.Zulufteinstellungen_Alle_Text_V2;

				Buttons_Toggle();
				return;
			}

			// This path covers every ID except 3. It shows the V3 panels and external-level
			// controls, and hides the factory value for P008 on the service side.
			ConfigLoaded = false;
			ConfigLoadedService = false;

			Toggle_Edit_Enabled();
			GUI_Update(false);

			Ba_V2.Visibility = Visibility.Hidden;
			Ba_V3.Visibility = Visibility.Visible;
			Schl_Party.Visibility = Visibility.Visible;

			Ba_Service_V2.Visibility = Visibility.Hidden;
			Ba_Service_V3.Visibility = Visibility.Visible;
			Schl_Party_Service.Visibility = Visibility.Visible;

			PAR_EXT_STUFE_Text.Visibility = Visibility.Visible;
			PAR_EXT_STUFE.Visibility = Visibility.Visible;
			P008_Abluft.Visibility = Visibility.Visible;
			P008_Border.Visibility = Visibility.Visible;
			PAR_EXT_STUFE_Text_Service.Visibility = Visibility.Visible;
			PAR_EXT_STUFE_Service.Visibility = Visibility.Visible;
			P008_Abluft_Service.Visibility = Visibility.Visible;
			P008_Abluft_Factory_Service.Visibility = Visibility.Hidden;
			P008_Border_Service.Visibility = Visibility.Visible;

			// Supply-air wording: V3 only for ID 5, V2 for every other ID.
			language._LanguageSet.Zulufteinstellungen_Text = PARAM_ID == 5 ? language._LanguageSet.Zulufteinstellungen_Text_V3 : language._LanguageSet.Zulufteinstellungen_Text_V2;
			language._LanguageSet.Zulufteinstellungen_Zuluft_Text = PARAM_ID == 5 ? language._LanguageSet.Zulufteinstellungen_Zuluft_Text_V3 : language._LanguageSet.Zulufteinstellungen_Zuluft_Text_V2;
			language._LanguageSet.Zulufteinstellungen_Alle_Text = PARAM_ID == 5 ? language._LanguageSet.Zulufteinstellungen_Alle_Text_V3 : language._LanguageSet.Zulufteinstellungen_Alle_Text_V2;

			// The device-lock button appears only for ID 5. For example, ID 4 gets the V3 controls
			// but V2 wording and no lock button.
			if (PARAM_ID == 5)
				DeviceLockCustomer.Visibility = Visibility.Visible;
			else
				DeviceLockCustomer.Visibility = Visibility.Hidden;

			Bt_Betriebsstunden.Visibility = Visibility.Visible;

			Buttons_Toggle();
		}

		/// <summary>
		/// The sender is cast to Image, so this handler must be attached only to Image elements.
		/// The icon name picks the help text. Customer and service variants of an icon share one
		/// key in tooltip.
		/// </summary>
		private void InfoIcon_Hover(object sender, MouseEventArgs e)
		{
			Image img = (Image)sender;

			switch (img.Name)
			{
				case "IconFilterwechsel1":
				case "IconFilterwechsel2":
				case "IconFilterwechsel3":
				case "IconFilterwechsel4":
				case "IconFilterwechselService1":
				case "IconFilterwechselService2":
				case "IconFilterwechselService3":
				case "IconFilterwechselService4":
				{
					TooltipBox.NavigateToString(language._LanguageSet.Tooltip_Filterwechsel);
					tooltip = "IconFilterwechsel";
					break;
				}
				case "IconAufteilungsverhaeltnis1":
				case "IconAufteilungsverhaeltnis2":
				case "IconAufteilungsverhaeltnis3":
				case "IconAufteilungsverhaeltnis4":
				case "IconAufteilungsverhaeltnis5":
				case "IconAufteilungsverhaeltnisService1":
				case "IconAufteilungsverhaeltnisService2":
				case "IconAufteilungsverhaeltnisService3":
				case "IconAufteilungsverhaeltnisService4":
				case "IconAufteilungsverhaeltnisService5":
				{
					TooltipBox.NavigateToString(language._LanguageSet.Tooltip_Aufteilungsverhaeltnis);
					tooltip = "IconAufteilungsverhaeltnis";
					break;
				}
				case "IconFunktionSchlummerParty1":
				case "IconFunktionSchlummerParty2":
				case "IconFunktionSchlummerParty1_Service":
				case "IconFunktionSchlummerParty2_Service":
				{
					TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_SchlummerParty_Text);
					tooltip = "IconFunktionSchlummerParty";
					break;
				}
				case "IconMindestluefterstufe1":
				case "IconMindestluefterstufe2":
				case "IconMindestluefterstufeService1":
				case "IconMindestluefterstufeService2":
				{
					TooltipBox.NavigateToString(language._LanguageSet.Tooltip_Mindestluefterstufe);
					tooltip = "IconMindestluefterstufe";
					break;
				}
				case "IconZuluftEinstellung1":
				case "IconZuluftEinstellung2":
				case "IconZuluftEinstellungService1":
				case "IconZuluftEinstellungService2":
				{
					// The ID is checked when the pointer enters, and the stored key records which
					// variant was shown.
					if (PARAM_ID == 5)
					{
						TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_ZuluftEinstellung);
						tooltip = "IconZuluftEinstellung";
					}
					else
					{
						TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_ZuluftEinstellung_V2);
						tooltip = "IconZuluftEinstellung_V2";
					}
					break;
				}
				case "IconFunktionenExternerKontakt1":
				case "IconFunktionenExternerKontakt2":
				case "IconFunktionenExternerKontakt3":
				case "IconFunktionenExternerKontakt4":
				case "IconFunktionenExternerKontakt5":
				case "IconFunktionenExternerKontaktService1":
				case "IconFunktionenExternerKontaktService2":
				case "IconFunktionenExternerKontakt3_Service":
				case "IconFunktionenExternerKontaktService4":
				case "IconFunktionenExternerKontaktService5":
				{
					if (PARAM_ID == 5)
					{
						TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionenExternerKontakt);
						tooltip = "IconFunktionenExternerKontakt";
					}
					else
					{
						TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionenExternerKontakt_V2);
						tooltip = "IconFunktionenExternerKontakt_V2";
					}
					break;
				}
				case "IconFunktionBedienteil1":
				case "IconFunktionBedienteil2":
				case "IconFunktionBedienteil3":
				case "IconFunktionBedienteil4":
				case "IconFunktionBedienteilService1":
				case "IconFunktionBedienteilService2":
				case "IconFunktionBedienteilService3":
				case "IconFunktionBedienteilService4":
				{
					TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionBedienteil);
					tooltip = "IconFunktionBedienteil";
					break;
				}
				case "IconFunktion2Bedienteil1":
				case "IconFunktion2Bedienteil2":
				case "IconFunktion2Bedienteil3":
				case "IconFunktion2Bedienteil4":
				case "IconFunktion2Bedienteil1_Service":
				case "IconFunktion2Bedienteil2_Service":
				case "IconFunktion2Bedienteil3_Service":
				case "IconFunktion2Bedienteil4_Service":
				{
					TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionBedienteil_ID3_Text);
					tooltip = "IconFunktionBedienteil_ID3";
					break;
				}
				case "IconLEDAnzeige1":
				case "IconLEDAnzeige2":
				case "IconLEDAnzeige3":
				case "IconLEDAnzeigeService1":
				case "IconLEDAnzeigeService2":
				case "IconLEDAnzeigeService3":
				{
					TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_LEDAnzeige);
					tooltip = "IconLEDAnzeige";
					break;
				}
				case "IconStufenzuordnung1":
				case "IconStufenzuordnung2":
				case "IconStufenzuordnung3":
				case "IconStufenzuordnungService1":
				case "IconStufenzuordnungService2":
				case "IconStufenzuordnungService3":
				{
					TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_Stufeneinstellung);
					tooltip = "IconStufenzuordnung";
					break;
				}
				// Only customer-side names are listed for this icon and the one below. Any name
				// not listed falls to the default branch.
				case "IconTechnischeParameter1":
				case "IconTechnischeParameter2":
				case "IconTechnischeParameter3":
				case "IconTechnischeParameter4":
				case "IconTechnischeParameter5":
				{
					TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_TechnischeParameter);
					tooltip = "IconTechnischeParameter";
					break;
				}
				case "IconKonfigurationLuefterstufen1":
				case "IconKonfigurationLuefterstufen2":
				case "IconKonfigurationLuefterstufen3":
				case "IconKonfigurationLuefterstufen4":
				case "IconKonfigurationLuefterstufen5":
				{
					TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_Luefterstufen);
					tooltip = "IconKonfigurationLuefterstufen";
					break;
				}

				// An unknown icon blanks the help box but leaves tooltip unchanged. A later
				// language change therefore redraws the help text that was shown before.
				default:
				{
					TooltipBox.NavigateToString(@"<html><head><meta http-equiv=""content-type"" content=""text/html; charset=utf-8"" /></head><body font-family=""'Segoe UI', sans-serif"" font-size=""12pt""></body></html>");
					break;
				}
			}
		}

		private void Werkseinstellung_Customer_Click(object sender, RoutedEventArgs e)
		{
			// The delegate binds to the current parameter instance now, so a later Change_ParamID
			// does not affect this thread. ServiceAccess and Default are set before Start, so the
			// thread sees them. Threads created this way are foreground threads and keep the
			// process alive until they finish.
			Thread BedienteilLesenThread = new Thread(parameter.BedienteilLesen);

			virtualCOM.ServiceAccess = false;

			parameter.Default = true;
			BedienteilLesenThread.Start();
		}

		private void Werkseinstellung_Service_Click(object sender, RoutedEventArgs e)
		{
			Thread BedienteilLesenThread = new Thread(parameter.BedienteilLesen);

			// This is the same as the customer factory reset, except that the device is accessed
			// with service rights.
			virtualCOM.ServiceAccess = true;

			parameter.Default = true;
			BedienteilLesenThread.Start();
		}

		internal void UpdateLanguageDynamics()
		{
			// The call is marshalled to the UI thread, because it writes control content.
			if (Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
			{
				UpdateLanguageDynamics_Callback d = UpdateLanguageDynamics;
				Dispatcher.Invoke(d);
				return;
			}

			// The ratio labels follow the first visible V_ZU_5 panel, checked in this order. If
			// none is visible, the 1:1 texts are used.
			if (V_ZU_5_1_1.Visibility == Visibility.Visible)
			{
				Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_11;
				Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_11;
			}
			else if (V_ZU_5_1_2.Visibility == Visibility.Visible)
			{
				Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_12;
				Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_12;
			}
			else if (V_ZU_5_2_3.Visibility == Visibility.Visible)
			{
				Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_23;
				Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_23;
			}
			else if (V_ZU_5_3_4.Visibility == Visibility.Visible)
			{
				Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_34;
				Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_34;
			}
			else if (V_ZU_5_3_5.Visibility == Visibility.Visible)
			{
				Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_35;
				Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_35;
			}
			else
			{
				Zuluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Zuluftphase_11;
				Abluftphase_Verhaeltnis.Content = language._LanguageSet.Service_GUI_Abluftphase_11;
			}

			ParameterGeladen.Content = language._LanguageSet.Parameter_Geladen;
			// The source label follows ParameterArtIndex: 1 means the device, 2 factory defaults
			// and 3 a file, which also shows the path. Any other value leaves the label and path
			// as they were.
			switch (ParameterArtIndex)
			{
				case 1:
				{
					ParameterArt.Content = language._LanguageSet.Parameter_Bedienteil;
					ParameterPfad.Visibility = Visibility.Hidden;
					break;
				}

				case 2:
				{
					ParameterArt.Content = language._LanguageSet.Parameter_Werkseinstellung;
					ParameterPfad.Visibility = Visibility.Hidden;
					break;
				}

				case 3:
				{
					ParameterArt.Content = language._LanguageSet.Parameter_Datei;
					ParameterPfad.Content = ParameterLoadedPath;
					ParameterPfad.ToolTip = ParameterLoadedPath;
					ParameterPfad.Visibility = Visibility.Visible;
					break;
				}
			}

			PWMTab.Header = language._LanguageSet.Service_GUI_Header_PWM;
			VariablenTab.Header = language._LanguageSet.Service_GUI_Header_Variablen;
			TechnikTab.Header = language._LanguageSet.Service_GUI_Header_Technik;

			DeviceDownloadCustomer.ToolTip = language._LanguageSet.DownloadTooltip;
			DeviceLockCustomer.ToolTip = language._LanguageSet.SperrenTooltip;
			DeviceDownloadService.ToolTip = language._LanguageSet.DownloadTooltip;
			DeviceUploadCustomer.ToolTip = language._LanguageSet.UploadTooltip;
			DeviceUploadService.ToolTip = language._LanguageSet.UploadTooltip;
			SaveServiceConfig.ToolTip = language._LanguageSet.Service_GUI_Speichern;
			ServicePinClear.ToolTip = language._LanguageSet.Service_PIN_Clear_Text;

			LoadFile.ToolTip = language._LanguageSet.LoadTooltip;
			LoadFileService.ToolTip = language._LanguageSet.LoadTooltip;

			SaveFile.ToolTip = language._LanguageSet.SaveTooltip;
			SaveFileService.ToolTip = language._LanguageSet.SaveTooltip;

			Abluftgeraete_Zuluft.Content = language._LanguageSet.Vgl_Zuluftgeraete;
			Abluftgeraete_Abluft.Content = language._LanguageSet.Vgl_Zuluftgeraete;

			Bt_Beenden.ToolTip = language._LanguageSet.Bt_Beenden_Tooltip;
			Bt_Werkseinstellung.ToolTip = language._LanguageSet.Bt_Werkseinstellung_Tooltip;
			Bt_Betriebsstunden.ToolTip = language._LanguageSet.BetriebsstundenTooltipp_Text;

			V011_Locked.Content = language._LanguageSet.Vgl_Stufe_Zwei;
			V021_Locked.Content = language._LanguageSet.Vgl_Stufe_Zwei;
			V_ZU_1_1_1_Locked.Content = language._LanguageSet.Vgl_Stufe_Zwei;
			V_AB_1_1_1_Locked.Content = language._LanguageSet.Vgl_Stufe_Zwei;

			// Redraws the help text that was last shown, now in the new language. An empty or
			// unknown key blanks the box.
			switch (tooltip)
			{
				case "IconFilterwechsel":
					TooltipBox.NavigateToString(language._LanguageSet.Tooltip_Filterwechsel);
					break;
				case "IconAufteilungsverhaeltnis":
					TooltipBox.NavigateToString(language._LanguageSet.Tooltip_Aufteilungsverhaeltnis);
					break;
				case "IconMindestluefterstufe":
					TooltipBox.NavigateToString(language._LanguageSet.Tooltip_Mindestluefterstufe);
					break;
				// Both keys share one branch. PARAM_ID is checked again here, so the redrawn text
				// follows the current ID, not the one active at hover time.
				case "IconZuluftEinstellung":
				case "IconZuluftEinstellung_V2":
					if (PARAM_ID == 5)
						TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_ZuluftEinstellung);
					else
						TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_ZuluftEinstellung_V2);
					break;
				case "IconFunktionenExternerKontakt":
				case "IconFunktionenExternerKontakt_V2":
					if (PARAM_ID == 5)
						TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionenExternerKontakt);
					else
						TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionenExternerKontakt_V2);
					break;
				case "IconFunktionBedienteil":
					TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionBedienteil);
					break;
				case "IconFunktionBedienteil_ID3":
					TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_FunktionBedienteil_ID3_Text);
					break;
				case "IconFunktionSchlummerParty":
					TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_SchlummerParty_Text);
					break;
				case "IconLEDAnzeige":
					TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_LEDAnzeige);
					break;
				case "IconTechnischeParameter":
					TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_TechnischeParameter);
					break;
				case "IconKonfigurationLuefterstufen":
					TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_Luefterstufen);
					break;
				case "IconStufenzuordnung":
					TooltipBox.NavigateToString(language._LanguageSet.Tooltipp_Stufeneinstellung);
					break;
				default:
					TooltipBox.NavigateToString(@"<html><head><meta http-equiv=""content-type"" content=""text/html; charset=utf-8"" /></head><body></body></html>");
					break;
			}

			// The operating-hours displays are rebuilt last, after the language strings have been
			// set.
			ZeigeBetriebsstunden();
			ZeigeBetriebsstunden2();
		}

		/// <summary>
		/// Each service ratio radio button maps to a Dynamic_Visibility index from 1 to 5. An
		/// unknown name falls back to 1. The handler runs on Checked only, so unchecking does
		/// nothing.
		/// </summary>
		private void P050_Service_Checked(object sender, RoutedEventArgs e)
		{
			RadioButton rb = (RadioButton)sender;

			switch (rb.Name)
			{
				case "P050_1_1_Service":
					Dynamic_Visibility(1);
					break;

				case "P050_1_2_Service":
					Dynamic_Visibility(2);
					break;

				case "P050_2_3_Service":
					Dynamic_Visibility(3);
					break;

				case "P050_3_4_Service":
					Dynamic_Visibility(4);
					break;

				case "P050_3_5_Service":
					Dynamic_Visibility(5);
					break;

				default:
					Dynamic_Visibility(1);
					break;
			}
		}

		private void LanguageSelector_MouseLeave(object sender, MouseEventArgs e)
		{
			// When the pointer leaves the selector while it holds focus, focus moves to the help
			// box, so the selector no longer has keyboard focus.
			if (LanguageSelector.IsFocused == true)
			{
				TooltipBox.Focus();
			}
		}

		private void Bedienteil_Sperren_Customer_Click(object sender, RoutedEventArgs e)
		{
			// PINLocked decides which modal dialog opens: the lock dialog when no PIN is set, the
			// unlock dialog otherwise.
			if (!PINLocked)
			{
				MIVIREN_Sperren mivirenSperren = new(this);
				mivirenSperren.ShowDialog();
			}
			else
			{
				MIVIREN_Entsperren mivirenEntsperren = new(this);
				mivirenEntsperren.ShowDialog();
			}
		}

		private void Betriebsstunden_Customer_Click(object sender, RoutedEventArgs e)
		{
			// Unlike the factory reset, parameter.Default is not set here. Only customer access is
			// selected before the thread starts.
			Thread BetriebsstundenLoeschenThread = new Thread(parameter.BedienteilBetriebsstundenLoeschen);

			virtualCOM.ServiceAccess = false;

			BetriebsstundenLoeschenThread.Start();
		}

		private void ServicePin_Clear(object sender, RoutedEventArgs e)
		{
			// The unlock request goes through the VirtualCOM singleton with the service code. The
			// log line is written after the call returns.
			VirtualCOM.Instance().MIVIREN_Entsperren(ServiceLogin.SERVICE_CODE);
			DebugOutput("PIN-Löschung veranlassen");
		}
	}
}
