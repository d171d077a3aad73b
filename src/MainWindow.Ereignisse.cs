using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Threading;
using System.Windows.Shell;
using System.Runtime.InteropServices;
using System.Windows.Threading;
using System.IO;
using Microsoft.Win32;
using System.ComponentModel;

/*Debug Modus: Wird beim kompilieren der Variable DEBUG_MODE der Wert true übergeben
 * wird im Hintergrund die Entwicklertoolunterstützung aktiviert.*/

namespace TELLEDOR
{
    public partial class MainWindow : Window
    {
        //Funktion - ProgressBar aktualisieren
        public void Update_Progress(double value)
        {
            //Eventuell im falschen Thread?
            if (this.Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                // Invoke blocks until the UI thread has run the call, so the caller continues only
                // after the progress bar has been updated.
                this.Dispatcher.Invoke(new Update_Progress_Callback(Update_Progress), new object[] { value });
                //Diese Funktion erneut aufrufen, aber im "Haupt"-Thread! Parameter werden in das object[] reingegeben,
                //müssen in der Funktion aber anschließend separat extrahiert werden.
            }
            else    //Im richtigen Thread
            {
                // A value of 0 does not move the bars. It only hides the taskbar progress, and the
                // in-window bar keeps its last value.
                if (value != 0)  //Prozentbalken muss optional deaktiviert werden, das verletzt sonst etwa die Checkbox Regeln
                {
                    // Setting Normal state first also resets an earlier Error state and its red
                    // color before a new value is shown.
                    ChangeProgressIndicator((int)ProgressStatus.Normal);  //Wir wollen vermutlich werte im Fortschrittsbalken angeben, daher Normalstatus setzen
                    // The taskbar expects a value between 0 and 1, so the caller is expected to
                    // pass a fraction and not a percentage.
                    tbio.ProgressValue = value;
                    ProgressIndicator.Value = value;
                }
                else
                {
                    tbio.ProgressState = System.Windows.Shell.TaskbarItemProgressState.None;  //Prozentbalken ausblenden auf al
                }
            }
        }

        /// <summary>
        /// The bar is collapsed by setting its height and margin to zero, not just hidden. Showing
        /// it restores the 12-pixel height and the margin and starts again at 0.
        /// </summary>
        public void Show_ProgressIndicator()
        {
            //Eventuell im falschen Thread?
            if (this.Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                this.Dispatcher.Invoke(new Show_ProgressIndicator_Callback(Show_ProgressIndicator));
                //Diese Funktion erneut aufrufen, aber im "Haupt"-Thread! Parameter werden in das object[] reingegeben,
                //müssen in der Funktion aber anschließend separat extrahiert werden.
            }
            else    //Im richtigen Thread
            {
                // The value is reset before the bar becomes visible, so a value left over from the
                // previous run never flashes up.
                ProgressIndicator.Value = 0;
                ProgressIndicator.Visibility = Visibility.Visible;
                ProgressIndicator.Height = 12;
                ProgressIndicator.Margin = new Thickness(4, 0, 4, 4);
            }
        }

        public void Hide_ProgressIndicator()
        {
            //Eventuell im falschen Thread?
            if (this.Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                this.Dispatcher.Invoke(new Hide_ProgressIndicator_Callback(Hide_ProgressIndicator));
                //Diese Funktion erneut aufrufen, aber im "Haupt"-Thread! Parameter werden in das object[] reingegeben,
                //müssen in der Funktion aber anschließend separat extrahiert werden.
            }
            else    //Im richtigen Thread
            {
                // Hidden still reserves layout space, so height and margin are also set to 0 to
                // free that space.
                ProgressIndicator.Visibility = Visibility.Hidden;
                ProgressIndicator.Height = 0;
                ProgressIndicator.Margin = new Thickness(0);
                tbio.ProgressState = System.Windows.Shell.TaskbarItemProgressState.None;  //Prozentbalken ausblenden auf al
            }
        }

        public void ChangeProgressIndicator(Int32 state)
        {
            if (this.Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                this.Dispatcher.Invoke(new ChangeProgressIndicator_Callback(ChangeProgressIndicator), new object[] { state });
                //Diese Funktion erneut aufrufen, aber im "Haupt"-Thread! Parameter werden in das object[] reingegeben,
                //müssen in der Funktion aber anschließend separat extrahiert werden.
            }
            else    //Im richtigen Thread
            {
                // Any state other than Normal or Fehlgeschlagen is ignored and leaves both bars as
                // they are.
                switch (state)
                {
                    case (int)ProgressStatus.Normal:
                        tbio.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Normal;
                        // This is the opaque green used for normal progress. Failure switches the
                        // bar to red.
                        ProgressIndicator.Foreground = new SolidColorBrush { Color = new Color() { A = 255, R = 1, G = 211, B = 28 } };
                        break;
                    case (int)ProgressStatus.Fehlgeschlagen:
                        tbio.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Error;
                        ProgressIndicator.Foreground = System.Windows.Media.Brushes.Red;
                        break;
                }
            }
        }


        //Handling von Programm-Ende/Fenster-Verschieben
        private void Closing_Cleanup(object sender, CancelEventArgs e)
        {
            // The flag is set before the poll thread is stopped, so other threads see the shutdown
            // request first.
            ShutDownFlag = true;      //ShutDown-Flag an die anderen Threads senden, sie sollen sich beenden

            //Komponenten Abschalten / Aufräumen
            devicePolling.Stop();  //Poll-Thread stop

            //Service-Modus abfragen
            if (virtualCOM.IsExistant() & virtualCOM.IsOpen())  //Überhaupt Bedienteil da? wenn Serial geöffnet auch noch Bedienteil
            {
                // Logging off is only attempted when the port exists and is open. Otherwise there
                // is no panel to log off.
                virtualCOM.Abmelden();
            }

            // The settings go to the machine-wide ProgramData folder, so they are shared by all
            // users of the machine. The customer and service files go to each user's Documents
            // folder instead.
            String Path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Airflow\Unohab\";  //Pfad zum Config-File
            String file = "config.cfg";    //Name der Datei bei Speicherung

            //Sicherstellen, dass der Pfad existiert, ansonsten diesen anlegen:
            if (!Directory.Exists(Path))
            {
                Directory.CreateDirectory(Path);
            }

            try
            {
                // The four arrays are written back to back with no length fields. Whatever reads
                // config.cfg must know each array's length and keep this order: Settings, Factory,
                // Min, Max.
                using (BinaryWriter b = new BinaryWriter(File.Open(Path + file, FileMode.Create)))    //Schreib-Objekt
                {
                    //Informationen in Config schreiben:
                    b.Write(Settings, 0, Settings.Length);
                    b.Write(FactoryValues, 0, FactoryValues.Length);
                    b.Write(MinValues, 0, MinValues.Length);
                    b.Write(MaxValues, 0, MaxValues.Length);

                    DebugOutput("Die Programm-Einstellungen wurden erfolgreich gespeichert");
                }
            }
            catch (Exception ex)
            {
                DebugOutput("Die Programm-Einstellungen konnten nicht gespeichert werden");
                DebugOutput(ex.Message);
            }


            //Aufräumen
            GC.Collect();
            Thread.Sleep(20);
        }

        //Handling von Programm-Ende/Button-Beenden
        private void Beenden_Click(object sender, RoutedEventArgs e)
        {
            ShutDown();
        }


        //Sprach-Änderung - Der ComboBox-Selektions-Änderungs-Handler
        private void Sprache_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //Die Sprachdatei wieder neu Einlesen
            try
            {
                //Die eingestellte Sprache auch auf LanguageSet anwenden: (mit Error-Handling)
                language.Read_Language_File(LanguageSelector.SelectedIndex);
            
                //TooltipBox Inhalt anpassen:
                TooltipBox.NavigateToString(language._LanguageSet.Tooltip_Filterwechsel);
            
                //Sprache dann ins Einstellungsarray speichern:
                Settings[0] = (Byte)LanguageSelector.SelectedIndex;
            }
            catch (Exception ex)
            {
                DebugOutput("Fehler beim Einlesen einer Sprachdatei");
                DebugOutput(ex.Message);
                // Inner exceptions are logged down the whole chain, because a language-file error
                // often hides its cause in an inner exception.
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    DebugOutput(ex.Message);
                }
            }
        }

        //Menütasten Handling für die P106 Simulation und Anmeldung etc.
        private void MainWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (LanguageSelector.IsFocused)
            {
                // The ComboBox swallows key events while it has focus. Moving focus away keeps the
                // following hotkeys working.
                TooltipBox.Focus();  //Tastenmenüevents freischalten, sonst gehen sie verloren, da sie im Sprachselektierungsbox-Fokus nicht weitergeleitet werden
            }

            //Ctrl+Shift+I:
            if ((Keyboard.Modifiers & (ModifierKeys.Shift | ModifierKeys.Control)) == (ModifierKeys.Shift | ModifierKeys.Control) && Keyboard.IsKeyDown(Key.I))
            {
                System.Windows.MessageBox.Show("UNO 45 \"Airflow Unohab CS\"" + Environment.NewLine +
                                               "- - - - - - - - - - - - - - - - - - - - - - - - -" + Environment.NewLine +
                                               "GUI Software:\t\tV " + Version + Environment.NewLine +
                                               "UNO 45 BE Software:\t\tV " + BedienteilVersion, "Software Info", MessageBoxButton.OK, MessageBoxImage.None);
            }


            //Ctrl+Shift+S:    -> Im Service-Modus
            if ((Keyboard.Modifiers & (ModifierKeys.Shift | ModifierKeys.Control)) == (ModifierKeys.Shift | ModifierKeys.Control) && Keyboard.IsKeyDown(Key.S) && ServicePanel.Width == 0)
            {
                if (ServiceAuthenticated == false)
                {
                    // The GUI values are taken over into the parameters before the modal login
                    // dialog opens.
                    Parameter_Update(false);
                    DebugOutput("Ctrl + Shift + S wurde erkannt");
                    //Wenn nicht angemeldet: Erst einmal Login anzeigen:
                    DebugOutput("Service-Anmeldung öffnen");
                    ServiceLogin dlgService = new ServiceLogin(this);
                    dlgService.ShowDialog();
                }
                else
                {
                    DebugOutput("Ctrl + Shift + S wurde erkannt");       //Ansonsten: Wenn Anmeldung vorliegt: Sofort Service-Oberfläche anzeigen:
                    DebugOutput("Anmeldung liegt vor");
                    // The panel is switched to service login before the GUI toggles, so the
                    // service view never shows before the panel has been logged in.
                    virtualCOM.AnmeldenService();
                    DebugOutput("In Service-Bereich wechseln");
                    Parameter_Update(true);
                    GUI_Toggle();

                    GUI_Update(false);
                }
            }

            //Ctrl+Shift+L: LED Helligkeit freischalten (StufenBits 4 und 5)
            if ((Keyboard.Modifiers & (ModifierKeys.Shift | ModifierKeys.Control)) == (ModifierKeys.Shift | ModifierKeys.Control) && Keyboard.IsKeyDown(Key.L))
            {
                if (LED_45_Freigeschalten == false)
                {
                    DebugOutput("Ctrl + Shift + L wurde erkannt, LED Helligkeitsstufe 4 und 5 freischalten");
                    // The LED levels 4 and 5 and the technical tab can only be unlocked after
                    // service authentication. Each unlock is one-way until restart.
                    if (ServiceAuthenticated == false)
                    {
                        DebugOutput("Zuerst Service-Ebene autorisieren: Ctrl + Shift + S");
                    }
                    else
                    {
                        DebugOutput("LED Helligkeitsstufe 4 und 5 freigeschalten");
                        P106_4.Visibility = Visibility.Visible;
                        P106_5.Visibility = Visibility.Visible;
                        P106_4_Service.Visibility = Visibility.Visible;
                        P106_5_Service.Visibility = Visibility.Visible;
                        LED_45_Freigeschalten = true;
                        // Edit states are recalculated because controls made visible just now
                        // would otherwise keep stale enabled flags.
                        Toggle_Edit_Enabled();
                    }
                }
                else
                    DebugOutput("LED Helligkeitsstufe 4 und 5 sind bereits freigeschalten");
            }

            //Ctrl+Shift+T: Technische freischalten
            if ((Keyboard.Modifiers & (ModifierKeys.Shift | ModifierKeys.Control)) == (ModifierKeys.Shift | ModifierKeys.Control) && Keyboard.IsKeyDown(Key.T))
            {
                if (TechnischeParameter_Freigeschalten == false)
                {
                    DebugOutput("Ctrl + Shift + T wurde erkannt, Technische freischalten");
                    if (ServiceAuthenticated == false)
                    {
                        DebugOutput("Zuerst Service-Ebene autorisieren: Ctrl + Shift + S");
                    }
                    else
                    {
                        DebugOutput("Technische Parameter freigeschalten");
                        TechnischeParameter_Freigeschalten = true;
                        TechnikTab.Visibility = Visibility.Visible;
                        Toggle_Edit_Enabled();
                    }
                }
                else
                    DebugOutput("Technische Parameter sind bereits freigeschalten");
            }

            // These raw protocol hotkeys exist only when DEBUG_MODE is true.
            if (DEBUG_MODE == true)
            {
                //Ctrl+Shift+C:    -> Die "ConfigLoaded" Variable umschalten
                if ((Keyboard.Modifiers & (ModifierKeys.Shift | ModifierKeys.Control)) == (ModifierKeys.Shift | ModifierKeys.Control) && Keyboard.IsKeyDown(Key.C))
                {
                    if (ConfigLoaded)
                    {
                        ConfigLoaded = false;
                        DebugOutput("Debug-Tool: ConfigLoaded = false (Strg+Umsch+C)");
                    }
                    else
                    {
                        ConfigLoaded = true;
                        DebugOutput("Debug-Tool: ConfigLoaded = true (Strg+Umsch+C)");
                    }
                }

                //Ctrl+Shift+v:    -> Anmelde-Datentelegramm senden
                if ((Keyboard.Modifiers & (ModifierKeys.Shift | ModifierKeys.Control)) == (ModifierKeys.Shift | ModifierKeys.Control) && Keyboard.IsKeyDown(Key.V))
                {
                    DebugOutput("Debug-Tool: Anmeldung senden (Strg+Umsch+V)");
                    // The first byte of each telegram equals its total length: 9, 9, 5 and 6 here.
                    byte[] buffer = new byte[9] { 0x09, VirtualCOM.ANMELDEN, 0x48, 0x45, 0x4C, 0x49, 0x4F, 0x53, 0xD1 };
                    virtualCOM.Send(buffer);
                }

                //Ctrl+Shift+b:    -> Abmeldung senden
                if ((Keyboard.Modifiers & (ModifierKeys.Shift | ModifierKeys.Control)) == (ModifierKeys.Shift | ModifierKeys.Control) && Keyboard.IsKeyDown(Key.B)) //Abmelden des Bedienteils
                {
                    DebugOutput("Debug-Tool: Abmeldung senden (Strg+Umsch+B)");
                    byte[] buffer = new byte[9] { 0x09, VirtualCOM.ANMELDEN, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x07 };
                    virtualCOM.Send(buffer);
                }

                //Ctrl+Shift+N:    -> Lese P002
                if ((Keyboard.Modifiers & (ModifierKeys.Shift | ModifierKeys.Control)) == (ModifierKeys.Shift | ModifierKeys.Control) && Keyboard.IsKeyDown(Key.N))
                {
                    DebugOutput("Debug-Tool: Parameter \"P002 / Std 10 / Min 1 / Max 20\" lesen (Strg+Umsch+N)");
                    // This targets the parameter set of the current PARAM_ID.
                    byte[] buffer = new byte[5] { 0x05, VirtualCOM.PARAMETER_LESEN, 0x20, (byte)PARAM_ID, 0x28 };
                    virtualCOM.Send(buffer);
                }

                //Ctrl+Shift+M:    -> Schreibe P002 mit Wert = 11
                if ((Keyboard.Modifiers & (ModifierKeys.Shift | ModifierKeys.Control)) == (ModifierKeys.Shift | ModifierKeys.Control) && Keyboard.IsKeyDown(Key.M))
                {
                    DebugOutput("Debug-Tool: Parameter \"P002\" mit Wert = 11 schreiben (Strg+Umsch+M)");
                    byte[] buffer = new byte[6] { 0x06, VirtualCOM.PARAMETER_SCHREIBEN, 0x20, (byte)PARAM_ID, 11, 0x35 };
                    virtualCOM.Send(buffer);
                }
            }

        }

        //Service Aenderungen werden übergeben
        private void ServiceConfig_Uebernehmen(object sender, RoutedEventArgs e)
        {
            // The service values are taken over before the panel is switched back to customer
            // login. After that the service backup is discarded.
            Parameter_Update(true);
            virtualCOM.AnmeldenCustomer();
            DebugOutput("In Customer-Bereich wechseln");
            parameter.ParameterListServiceBackup = null;
            GUI_Toggle();
        }

        //Log: Speichern an spezieller Stelle
        private void DebugLog_Speichern_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();   //Logdatei muss auf dem Desktop abgelegt werden:
            String Path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\";   //Pfad zum Desktop
            String FileName = "UNO_45_Debug_-_" + CM_AUX.DateTime.TimeStamp(true, false).Replace(":", "_") + ".txt";    //Name der Datei bei Speicherung
            //Zweiteilung weil .InitialDirectory möglicherweise garnicht zum Tragen kommt (nur bei erster Speicherung)
            saveFileDialog.InitialDirectory = Path;    //Speicherort
            saveFileDialog.FileName = FileName;        //Dateiname
            // Cancel or close returns false: nothing is written.
            if (saveFileDialog.ShowDialog() == true)
            {
                try
                {
                    File.WriteAllText(saveFileDialog.FileName, DebugDisplay.Text);
                }
                catch (Exception ex)
                {
                    DebugOutput("Das Log konnte nicht gespeichert werden");
                    DebugOutput(ex.Message);
                }
            }
        }

        //Log: Löschen
        private void DebugLog_Loeschen_Click(object sender, RoutedEventArgs e)
        {
            // The default button is Cancel, so pressing Enter does not clear the log.
            MessageBoxResult result = System.Windows.MessageBox.Show("Debug-Ausgabe wirklich löschen?" + System.Environment.NewLine +
                                                                     "Dies kann nicht rückgängig gemacht werden!"
                                                                    , "Achtung!",
                                                                    System.Windows.MessageBoxButton.OKCancel,
                                                                    System.Windows.MessageBoxImage.Exclamation, MessageBoxResult.Cancel);
            if (result == System.Windows.MessageBoxResult.OK)
            {
                DebugDisplay.Text = String.Empty;
            }
        }

        //Werkseinstellung Anzeigen
        internal void Werkseinstellung_Click(object sender, EventArgs e)
        {
            // The GUI is updated first, then ConfigLoaded is set, so that Parameter_Update and
            // Toggle_Edit_Enabled see a loaded configuration.
            GUI_Update(true);
            ConfigLoaded = true;
            Parameter_Update(true);
            Toggle_Edit_Enabled();
        }

        //Bedienteil Lesen Customer
        private void Bedienteil_Lesen_Customer_Click(object sender, RoutedEventArgs e)
        {
            //Asynchron:
            Thread BedienteilLesenThread = new Thread(parameter.BedienteilLesen);
            // ServiceAccess is set before Start. The worker gets no parameters, so this flag is
            // how it knows whether to read customer or service data.
            virtualCOM.ServiceAccess = false;
            // Nothing prevents a second click from starting another reader thread while one is
            // still running.
            BedienteilLesenThread.Start(); //Der neue Thread ist so "dumm", nichts abzufragen, ob die andere Seite fertig ist, und bekommt für den Funktionsaufruf keine Parameter mitgegeben!
        }

        //Bedienteil Schreiben Customer
        private void Bedienteil_Schreiben_Customer_Click(object sender, RoutedEventArgs e)
        {
            //Verhindern, dass beide Betriebsarten deaktiviert werden können
            if (PARAM_ID == 5 && P102_WRG2.IsChecked == false && P102_Querluft2.IsChecked == false && P102_Zuluft2.IsChecked == false && P102_Abluft2.IsChecked == false)
            {
                System.Windows.MessageBox.Show(language._LanguageSet.Betriebsart_Dialog_Text, language._LanguageSet.FehlgeschlagenTitel, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
            }
            else
            {

                //Vor dem schreiben führen wir die Parameter_Update() aus
                //das geändert anzufügen spart Speicherplatz und vereinfacht die Berechnungen im Bedienteil
                Parameter_Update(true);

                //Asynchron:
                Thread BedienteilSchreibenThread = new Thread(parameter.BedienteilSchreiben);
                virtualCOM.ServiceAccess = false;
                BedienteilSchreibenThread.Start(); //nutzt hier die Werte wie BedienteilLesen() auch, jedoch muss die Methode selber auf jeden "Parameter-leer"-STX Block warten um die Daten zu schreiben!
            }
        }

        //Bedienteil Lesen Service
        private void Bedienteil_Lesen_Service_Click(object sender, RoutedEventArgs e)
        {
            //Asynchron:
            Thread BedienteilLesenThread = new Thread(parameter.BedienteilLesen);
            // This is the service variant, so the worker reads with service access.
            virtualCOM.ServiceAccess = true;
            BedienteilLesenThread.Start(); //Der neue Thread ist so "dumm", nichts abzufragen, ob die andere Seite fertig ist, und bekommt für den Funktionsaufruf keine Parameter mitgegeben, 
            //was bei Delegates geht!
        }

        //Bedienteil Schreiben Service
        private void Bedienteil_Schreiben_Service_Click(object sender, RoutedEventArgs e)
        {
            //Verhindern, dass beide Betriebsarten deaktiviert werden können
            if (PARAM_ID == 5 && P102_WRG2_Service.IsChecked == false && P102_Querluft2_Service.IsChecked == false && P102_Zuluft2_Service.IsChecked == false && P102_Abluft2_Service.IsChecked == false)
            {
                System.Windows.MessageBox.Show(language._LanguageSet.Betriebsart_Dialog_Text, language._LanguageSet.FehlgeschlagenTitel, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
            }
            else
            {

                //Vor dem schreiben führen wir die Parameter_Update() aus
                //das geändert anzufügen spart Speicherplatz und vereinfacht die Berechnungen im Bedienteil
                Parameter_Update(true);

                //Asynchron:
                Thread BedienteilSchreibenThread = new Thread(parameter.BedienteilSchreiben);
                // This is the same as the customer write, but the worker is told to use service
                // access.
                virtualCOM.ServiceAccess = true;
                BedienteilSchreibenThread.Start(); //nutzt hier die Werte wie BedienteilLesen() auch, jedoch muss die Methode selber auf jeden "Parameter-leer"-STX Block warten um die Daten zu schreiben!
            }
        }

        //Datei Lesen Customer
        private void Datei_Lesen_Customer_Click(object sender, RoutedEventArgs e)
        {
            //Eventuell im falschen Thread?
            if (this.Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                // Invoke passes null as sender and args. The handler does not use either of them.
                this.Dispatcher.Invoke(new Datei_Lesen_Customer_Click_Callback(Datei_Lesen_Customer_Click), new object[] { null, null });
                //Diese Funktion erneut aufrufen, aber im "Haupt"-Thread! Parameter werden in das object[] reingegeben,
                //müssen in der Funktion aber anschließend separat extrahiert werden.
            }
            else
            {
                try
                {
                    //TaskBar auf Aktiv setzen:
                    tbio.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Indeterminate;

                    //Zielpfad für den Save-Dialog erstellen/setzen:
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Filter = "Airflow Unohab Customer Configuration (.aic)|*.aic";
                    openFileDialog.DefaultExt = ".aic";

                    //Zielpfad:
                    String Path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Airflow\Unohab\Customer";

                    //Sicherstellen, dass der Pfad existiert, ansonsten diesen anlegen:
                    if (!Directory.Exists(Path))
                    {
                        Directory.CreateDirectory(Path);
                    }

                    //Einstellung des Pfades durchführen:
                    openFileDialog.InitialDirectory = Path;

                    //Dialog anzeigen:
                    if (openFileDialog.ShowDialog().Value == false)
                    {
                        DebugOutput("Laden abgebrochen");
                        return;
                    }

                    // If the chosen file has vanished in the meantime, nothing happens and no
                    // message is shown.
                    if (File.Exists(openFileDialog.FileName))
                    {
                        using (BinaryReader b = new BinaryReader(File.Open(openFileDialog.FileName, FileMode.Open)))    //Lese-Objekt
                        {
                            //Datenstruktur:
                            byte[] data = new byte[48];
                            b.Read(data, 0, 48);

                            //Prüfung ob Datei kompatibel mit Bedienteil:
                            if (data[0x00] != PARAM_ID)
                            {
                                //Bedienteil vorhanden?
                                if (virtualCOM.IsOpen() == true)
                                {
                                    // While a panel is connected, a file with a different PARAM_ID
                                    // is refused, so values are never mapped onto another device's
                                    // parameter layout.
                                    System.Windows.MessageBox.Show(language._LanguageSet.LadenInkompatibel + Environment.NewLine,
                                        language._LanguageSet.FehlgeschlagenTitel, MessageBoxButton.OK, MessageBoxImage.Hand);
                                    return;
                                }
                                else //Kein Bedienteil vorhanden, UNO-ID auf geladene ID setzen
                                {
                                    // A mismatched ID is accepted only when no panel is connected.
                                    // Only IDs 2 and 3 switch the parameter list; any other ID is
                                    // loaded into the current list unchanged.
                                    if (data[0x00] == 2 || data[0x00] == 3)
                                    {
                                        //Parameterliste ändern
                                        Change_ParamID(data[0x00]);
                                    }
                                }
                            }

                            //Parameters abspeichern:
                            foreach (Parameter.Param item in parameter.ParameterList)
                            {
                                // The customer file holds only 48 bytes: 16 header bytes plus 32
                                // parameter bytes. The highest usable address is therefore 31,
                                // because 31 + 16 = 47 is the last index.
                                if (item.Adresse <= 31)
                                {
                                    // A parameter's value sits at offset Adresse + 16, after the
                                    // 16-byte header. For example, address 2 is read from byte 18.
                                    item.Wert = data[item.Adresse + 16];
                                    // Factory, Min and Max come from the arrays stored in
                                    // config.cfg, not from the file. Load still runs and gives
                                    // each parameter these bounds.
                                    item.Factory = FactoryValues[item.Adresse];        //Werkseinstellungen aus dem passenden Wertebereich entnehmen und dem Parameter zuweisen
                                    item.Min = MinValues[item.Adresse];                //Minimum aus dem passenden Wertebereich entnehmen und dem Parameter zuweisen
                                    item.Max = MaxValues[item.Adresse];                //Maximum aus dem passenden Wertebereich entnehmen und dem Parameter zuweisen
                                }
                            }

                            // A customer file switches the login state to customer and clears the
                            // service state.
                            AnmeldungCustomer = true;
                            AnmeldungService = false;

                            // Bounds are updated before the GUI is refreshed, so the controls
                            // clamp to the new Min and Max.
                            Update_Boundries();
                            GUI_Update(false);

                            // ConfigLoaded is set only after a successful read.
                            // Toggle_Edit_Enabled then unlocks editing based on it.
                            ConfigLoaded = true;
                            Toggle_Edit_Enabled();
                            DebugOutput("Die Datei \"" + System.IO.Path.GetFileName(openFileDialog.FileName) + "\" wurde erfolgreich geladen");
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugOutput("Die Datei konnte nicht geladen werden");
                    DebugOutput(ex.Message);
                    System.Windows.MessageBox.Show(language._LanguageSet.LadenFehlgeschlagen, language._LanguageSet.FehlgeschlagenTitel, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                }
                finally
                {
                    //TaskBar wieder deaktivieren:
                    tbio.ProgressState = System.Windows.Shell.TaskbarItemProgressState.None;
                }
            }
        }


        //Datei Lesen Service
        private void Datei_Lesen_Service_Click(object sender, RoutedEventArgs e)
        {
            //Eventuell im falschen Thread?
            if (this.Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                // The customer delegate type is reused; it only has to match the (sender, e) signature.
                this.Dispatcher.Invoke(new Datei_Lesen_Customer_Click_Callback(Datei_Lesen_Service_Click), new object[] { null, null });
                //Diese Funktion erneut aufrufen, aber im "Haupt"-Thread! Parameter werden in das object[] reingegeben,
                //müssen in der Funktion aber anschließend separat extrahiert werden.
            }
            else
            {
                try
                {
                    //TaskBar auf Aktiv setzen:
                    tbio.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Indeterminate;

                    //Zielpfad für den Save-Dialog erstellen/setzen:
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Filter = "Airflow Unohab Service Configuration (.ais)|*.ais";
                    openFileDialog.DefaultExt = ".ais";

                    //Zielpfad:
                    String Path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Airflow\Unohab\Service";

                    //Sicherstellen, dass der Pfad existiert, ansonsten diesen anlegen:
                    if (!Directory.Exists(Path))
                    {
                        Directory.CreateDirectory(Path);
                    }

                    //Einstellung des Pfades durchführen:
                    openFileDialog.InitialDirectory = Path;

                    //Dialog anzeigen:
                    if (openFileDialog.ShowDialog().Value == false)
                    {
                        DebugOutput("Laden abgebrochen");
                        return;
                    }

                    if (File.Exists(openFileDialog.FileName))
                    {
                        using (BinaryReader b = new BinaryReader(File.Open(openFileDialog.FileName, FileMode.Open)))    //Lese-Objekt
                        {
                            //Datenstruktur:
                            byte[] data = new byte[119];
                            // As with the customer file, a short file leaves the unread tail as 0
                            // instead of raising an error.
                            b.Read(data, 0, 119);


                            //Prüfung ob Datei kompatibel mit Bedienteil:
                            if (data[0x00] != PARAM_ID)
                            {
                                // Unlike the customer load, a service file with a different
                                // PARAM_ID is always refused, even without a connected panel.
                                System.Windows.MessageBox.Show(language._LanguageSet.LadenInkompatibel,
                                    language._LanguageSet.FehlgeschlagenTitel, MessageBoxButton.OK, MessageBoxImage.Hand);
                                return;
                            }

                            //Parameters abspeichern:
                            foreach (Parameter.Param item in parameter.ParameterListService)
                            {
                                // The service file holds 119 bytes, so every address in
                                // ParameterListService must satisfy Adresse + 16 <= 118, i.e.
                                // Adresse <= 102. A larger address throws inside the try block and
                                // ends in the load-failed message.
                                item.Wert = data[item.Adresse + 16];
                                item.Factory = FactoryValues[item.Adresse];        //Werkseinstellungen aus dem passenden Wertebereich entnehmen und dem Parameter zuweisen
                                item.Min = MinValues[item.Adresse];                //Minimum aus dem passenden Wertebereich entnehmen und dem Parameter zuweisen
                                item.Max = MaxValues[item.Adresse];                //Maximum aus dem passenden Wertebereich entnehmen und dem Parameter zuweisen
                            }

                            //Grenzen-Update für beide Parameter-Seiten einmalig:
                            if (virtualCOM.ServiceAccess == false)
                            {
                                // Update_Boundries evidently chooses the service limits based on
                                // ServiceAccess. The flag is raised only for this call and then
                                // restored, so the access level the user was in stays unchanged.
                                virtualCOM.ServiceAccess = true;  // Bis jetzt wird nur in die Servicegrenzen geschrieben - AnmeldungService ist noch nicht gesetzt

                                Update_Boundries();
                                virtualCOM.ServiceAccess = false;
                            }
                            else
                            {
                                Update_Boundries();
                            }


                            // Customer and service login flags are kept mutually exclusive. The
                            // last file type loaded decides which one is set.
                            AnmeldungService = true;
                            AnmeldungCustomer = false;
                            GUI_Update(false);

                            // For service files, ConfigLoadedService is set instead of
                            // ConfigLoaded.
                            ConfigLoadedService = true;
                            Toggle_Edit_Enabled();
                            DebugOutput("Die Datei \"" + System.IO.Path.GetFileName(openFileDialog.FileName) + "\" wurde erfolgreich geladen");

                            //Parameterliste im Bedienteil ändern
                            ParameterLoadedPath = openFileDialog.FileName;
                            // 3 selects the "load service" entry. UpdateLanguageDynamics is called
                            // afterwards so the displayed text picks up this index and the loaded
                            // path.
                            ParameterArtIndex = 3;    //Load Service
                            UpdateLanguageDynamics();
                        }
                    }
                }
                catch (Exception ex)
                {
                    DebugOutput("Die Datei konnte nicht geladen werden");
                    DebugOutput(ex.Message);
                    System.Windows.MessageBox.Show(language._LanguageSet.LadenFehlgeschlagen, language._LanguageSet.FehlgeschlagenTitel, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                }
                finally
                {
                    //TaskBar wieder deaktivieren:
                    tbio.ProgressState = System.Windows.Shell.TaskbarItemProgressState.None;
                }
            }
        }

        //Datei Schreiben Customer
        private void Datei_Schreiben_Customer_Click(object sender, RoutedEventArgs e)
        {
            //Eventuell im falschen Thread?
            if (this.Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                this.Dispatcher.Invoke(new Datei_Schreiben_Customer_Click_Callback(Datei_Schreiben_Customer_Click), new object[] { null, null });
                //Diese Funktion erneut aufrufen, aber im "Haupt"-Thread! Parameter werden in das object[] reingegeben,
                //müssen in der Funktion aber anschließend separat extrahiert werden.
            }
            else
            {
                //TaskBar auf Aktiv setzen:
                tbio.ProgressState = System.Windows.Shell.TaskbarItemProgressState.Indeterminate;

                //Zielpfad:
                String Path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Airflow\Unohab\Customer";

                // Directory creation and the dialog are inside the try block, so a path error is
                // reported like a failed save.
                try
                {
                    //Sicherstellen, dass der Pfad existiert, ansonsten diesen anlegen:
                    if (!Directory.Exists(Path))
                    {
                        Directory.CreateDirectory(Path);
                    }

                    //Zielpfad für den Save-Dialog erstellen/setzen:
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "Airflow Unohab Customer Configuration (.aic)|*.aic";
                    saveFileDialog.DefaultExt = ".aic";

                    //Einstellung des Pfades durchführen:
                    saveFileDialog.InitialDirectory = Path;
                    // A double space in the timestamp becomes "_" and colons become "-", because a
                    // colon is not allowed in a Windows file name.
                    saveFileDialog.FileName = "UNO_" + CM_AUX.DateTime.TimeStamp(false, false).Replace("  ", "_").Replace(":", "-") + ".aic";

                    //Dialog anzeigen:
                    if (saveFileDialog.ShowDialog().Value == false)
                    {
                        DebugOutput("Speichern abgebrochen");
                        return;
                    }

                    // Parameters are refreshed from the GUI after the dialog and before writing,
                    // so the file holds what is currently shown and not the last value read from
                    // the panel.
                    Parameter_Update(true);     //Alle Parameter aktuallisieren

                    // FileMode.Create truncates an existing file, so overwriting an older, longer
                    // file leaves no stale trailing bytes.
                    using (BinaryWriter b = new BinaryWriter(File.Open(saveFileDialog.FileName, FileMode.Create)))    //Schreib-Objekt
                    {
                        //Jahr in Byte-Array schreiben:
                        // Only the low two bytes of the big-endian year are stored. For example,
                        // 2024 = 0x000007E8 gives data[3] = 0x07 and data[4] = 0xE8; years above
                        // 65535 would not fit.
                        byte[] Year = CM_AUX.Integer.Integer_To_BigEndian_Byte(DateTime.Now.Year);

                        //Datenstruktur:
                        byte[] data = new byte[48];
                        data[0x00] = (Byte)PARAM_ID;
                        data[0x01] = (Byte)DateTime.Now.Hour;
                        data[0x02] = (Byte)DateTime.Now.Minute;  //DateTime.Now.Millisecond wird im Bedienteil auf 0 gesetzt / wird NICHT beachtet!
                        data[0x03] = Year[2];
                        data[0x04] = Year[3];
                        data[0x05] = (Byte)DateTime.Now.Month;
                        data[0x06] = (Byte)DateTime.Now.Day;
                        // Header bytes 7 to 15 are written as zero. The load code reads only bytes
                        // 0 to 4 of the header.
                        data[0x07] = 0x00;
                        data[0x08] = 0x00;
                        data[0x09] = 0x00;
                        data[0x0A] = 0x00;
                        data[0x0B] = 0x00;
                        data[0x0C] = 0x00;
                        data[0x0D] = 0x00;
                        data[0x0E] = 0x00;
                        data[0x0F] = 0x00;

                        //Parameters abspeichern:
                        foreach (Parameter.Param item in parameter.ParameterList)
                        {
                            // This is the same offset rule as on load. Every address in
                            // ParameterList must be <= 31, or the 48-byte array throws and the
                            // save reports failure.
                            data[item.Adresse + 16] = item.Wert;
                        }

                        b.Write(data, 0, 48);
                        DebugOutput("Die Datei \"" + System.IO.Path.GetFileName(saveFileDialog.FileName) + "\" wurde erfolgreich gespeichert");
                    }
                    // The GUI is refreshed only after the file has been closed.
                    GUI_Update(false);    //Nach dem Speichern Grenzen-Update freischalten
                }
                catch (Exception ex)
                {
                    DebugOutput("Die Datei konnte nicht gespeichert werden");
                    DebugOutput(ex.Message);
                    System.Windows.MessageBox.Show(language._LanguageSet.SpeichernFehlgeschlagen, language._LanguageSet.FehlgeschlagenTitel, MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                }
                finally
                {
                    //TaskBar wieder deaktivieren:
                    tbio.ProgressState = System.Windows.Shell.TaskbarItemProgressState.None;
                }
            }
        }
    }
}
