/*
 * Runs the main window of a device configuration tool: the constructor builds the window, reads a
 * debug switch from the command line, creates the shared helper objects and starts device polling.
 * Once the window is loaded, a binary config file under the common application data folder fills
 * the language, factory, minimum and maximum value buffers, and the language ComboBox is set from
 * it. Most methods may be called from the polling thread, so each checks whether it runs on the
 * dispatcher thread and, if not, re-invokes itself there synchronously through Dispatcher.Invoke
 * before touching controls. Operating hour counters are stored in fields so they can be decoded
 * once and shown again later with the current language texts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using CM_AUX;
using System.IO;
using System.Diagnostics;
using System.Threading;

namespace TELLEDOR
{
    // ------------------------------------------------------------------------------------------
    // Beginn des MainWindow
    // ------------------------------------------------------------------------------------------

    public partial class MainWindow : Window
    {
        // -------------------
        // Globale Variablen
        // -------------------

        private string tooltip = string.Empty;

        /// <summary>
        /// Three 112-byte tables read one after another from the config file, following the 16
        /// settings bytes; a file shorter than that leaves the rest of the tables at zero.
        /// </summary>
        internal byte[] MinValues = new byte[112];
        internal byte[] MaxValues = new byte[112];
        internal byte[] FactoryValues = new byte[112];
        /// <summary>
        /// Byte 0 holds the language index, where 255 means no language was loaded.
        /// </summary>
        byte[] Settings = new byte[16];

        // ************************************************************************************************
        // ************************************************************************************************
        // ************************************************************************************************
        // Debug-Ausgaben
        // In der Konsole und optional, wenn das Programm im Debug-Modus läuft in der Debug-Textbox
        // hier wird mit Hilfe dieser Funktion geprüft, ob die Ausgabe von einem anderen Thread stammt und 
        // ggf. ein Callback erzeugt. Die Ausgabe auf dem GUI muss immer im GUI-Thread ausgeführt werden
        // ************************************************************************************************
        // ************************************************************************************************
        // ************************************************************************************************
        internal void DebugOutput(string text)
        {
            // Comparing thread ids tells whether the caller is on the GUI thread; Invoke blocks
            // the calling thread until the GUI thread has written the text.
            if (this.Dispatcher.Thread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                DebugOutputCallback d = new DebugOutputCallback(DebugOutput);
                this.Dispatcher.Invoke(d, new object[] { text });
            }
            else
            {
                // Ausgabe in der Konsole auf jeden Fall
                Console.WriteLine(CM_AUX.DateTime.TimeStamp(true, true) + "  |  " + text);

                // Ausgabe auf dem GUI wenn der Debug-Modus aktiv ist
                if (DEBUG_MODE)
                {
                    // The whole debug text is copied into a new builder on every call, so each
                    // call costs time in proportion to the log already shown.
                    StringBuilder Builder = new StringBuilder(DebugDisplay.Text);
                    Builder.Append(CM_AUX.DateTime.TimeStamp(true, true) + "  |  " + text + Environment.NewLine);
                    DebugDisplay.Text = Builder.ToString();
                }
            }
        }

        // -------------------
        // MainWindow
        // wird beim aufruf des Programms der MainWindow-Construcktor aufgerufen, der wiederum die Initialiserungsroutinen aufruft
        // -------------------
        public MainWindow()
        {
            // Must run first so that named controls such as DebugDisplay and ServicePanel exist
            // before they are used below.
            InitializeComponent();

            // Debug-Modus festlegen (über Startparameter DebugMode=CM
            string[] CommandLineArgs = System.Environment.GetCommandLineArgs();
            // The argument has to match exactly, so "debugmode=cm" or "DebugMode=CM " does not
            // switch the mode on.
            if(CommandLineArgs.Contains("DebugMode=CM"))
            {
                // Set before the first DebugOutput so that the start header also appears in the
                // debug text box.
                DEBUG_MODE = true;
                DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
                DebugOutput("Software im Debug-Modus gestartet");
            }

            DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
            DebugOutput("Nornevik Graphical User Interface (\"Nornevik CS\")");
            DebugOutput("Softwarestand: " + Version + " vom " + Date);
            DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");

            // A ServicePanel width of 0 keeps the service area collapsed until something else
            // widens it.
            this.Height = 690;
            this.Width = 1024;
            ServicePanel.Width = 0;

            Bt_Werkseinstellung.Visibility = Visibility.Hidden;
            Bt_Betriebsstunden.Visibility = Visibility.Hidden;

            DebugOutput("Initialisierung...");

            // The polling, parameter and language objects all receive this window, so they can
            // call back into the marshalling methods of this class.
            virtualCOM = VirtualCOM.Instance(this);
            devicePolling = DevicePolling.Instance(this);         
            parameter = Parameter.Instance(this, PARAM_ID);
            language = new Language(this);

            // Close and load handlers are attached here, but MainWindow_Loaded only runs after the
            // constructor returns, so polling starts before the config file has been read.
            KeyDown += MainWindow_KeyDown;
            this.Closing += new CancelEventHandler(Closing_Cleanup);
            this.Loaded += new RoutedEventHandler(MainWindow_Loaded);           

            Toggle_Edit_Enabled();
            TooltipBox.Navigate("about:blank");

            DebugOutput("...Betriebsbereit");
            DebugOutput("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");

            // Start des Pollings
            devicePolling.Start();

            // StartupLocation 
            this.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
        }

        // ---------------------
        // wird aufgerufen wenn das MainWindow geladen wurde
        // ----------------------
        void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Programm-Einstellungen laden
            Settings[0] = 255;
            // The folder path ends with a backslash so that the file name can be appended
            // directly.
            string CFG_Path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Airflow\Unohab\";
            string CFG_File = "config.cfg";
            string CFG_Full = CFG_Path + CFG_File;

            // gibt es das Zielverzeichnis gar nicht?
            if(!Directory.Exists(CFG_Path))
            {
                Directory.CreateDirectory(CFG_Path);
            }

            // gibt es die Datei noch nicht im Zielverzeichnis?
            if(!File.Exists(CFG_Full))
            {
                // Create returns an open stream, and it is closed at once so that the File.Open
                // below can get the file.
                File.Create(CFG_Full).Close();
            }

            // versuchen, die Datei zu lesen
            try
            {
                // BinaryReader closes fs when it is disposed, so the using block also releases the
                // file handle.
                FileStream fs = File.Open(CFG_Full, FileMode.Open);
                using(BinaryReader Stream = new BinaryReader(fs))
                {
                    // Each Read takes at most the length of its buffer in sequence: bytes 0 to 15
                    // are settings, 16 to 127 factory values, 128 to 239 minimum values and 240 to
                    // 351 maximum values. A new, empty file reads 0 bytes, so Settings[0] stays
                    // 255.
                    Stream.Read(Settings, 0, Settings.Length);       // 0 = Sprach-Einstellung
                    Stream.Read(FactoryValues, 0, FactoryValues.Length);   // ab 16 werden die Werkseinstellungswerte geladen
                    Stream.Read(MinValues, 0, MinValues.Length);    // ab 128 werden MinValues geladen
                    Stream.Read(MaxValues, 0, MaxValues.Length);    // ab 240 werden Maximalwerte geladen
                    DebugOutput("Die Programm-Einstellungen wurden erfolgreich geladen");
                }
            }

            // das laden der Datei hat aus irgrendeinem Grund nicht geklappt
            catch(Exception ex)
            {
                // Any read failure is only logged; the buffers keep whatever was read so far, and
                // the language choice below still runs.
                DebugOutput("Die Programm-Einstellungen konnten nicht geladen werden");
                DebugOutput(ex.Message);
            }

            // Sprach-Einstellung haben die Voreinstellung "Deutsch"
            LanguageSelector.SelectionChanged -= Sprache_SelectionChanged;
            // Clearing the selection with the handler detached makes the following assignment a
            // real change, so Sprache_SelectionChanged fires once for the loaded or default
            // language.
            LanguageSelector.SelectedIndex = -1;
            LanguageSelector.SelectionChanged += Sprache_SelectionChanged;

            // wurde eine Einstellung für die Sprach-Auswahl geladen, so wird zu der Auswahl gesprungen
            if(Settings[0] != 255)
            {
                // The stored byte is used directly as the ComboBox index, for example 2 selects
                // the third entry.
                LanguageSelector.SelectedIndex = Settings[0];
            }

            /* wurde keine Sprach-Einstellung geladen, so wird die Voreinstellung "Deutsch" geladen
             * > Ist die erste Ausführung, oder die CFG-Datei ist defekt.
             */
            else
            {
                // Every item is checked, so if several items read "Deutsch" the last one is
                // chosen; if none does, the selection stays at -1.
                for(int i = 0; i < LanguageSelector.Items.Count; i++)
                {
                    if(((ComboBoxItem)LanguageSelector.Items.GetItemAt(i)).Content.Equals("Deutsch"))
                    {
                        LanguageSelector.SelectedIndex = i;
                    }
                }
            }
        }

        // -----------------------
        // Grafiken laden
        // -----------------------
        private void Load_Images()
        {
            // Platzhalter: ein kleines hellgraues Bild für jedes Image-Feld (ein leeres Image hat
            // keine Größe und bekommt kein MouseEnter)
            byte[] pixel = new byte[16 * 16 * 4];
            // 0xD0 in every byte gives a light grey at the same level in each BGRA channel, with
            // alpha 0xD0, so the placeholder is slightly transparent.
            for (int i = 0; i < pixel.Length; i++) pixel[i] = 0xD0;
            // 16 by 16 pixels at 96 dpi, with a stride of 16 * 4 = 64 bytes per row to match four
            // bytes per Bgra32 pixel.
            System.Windows.Media.Imaging.BitmapSource platzhalter = System.Windows.Media.Imaging.BitmapSource.Create(16, 16, 96, 96, System.Windows.Media.PixelFormats.Bgra32, null, pixel, 16 * 4);
            // Freezing makes the bitmap read-only, so one instance can be shared as the Source of
            // every Image.
            platzhalter.Freeze();
            // Named XAML elements are fields of the partial class, so reflecting over its declared
            // instance fields finds every named Image without listing them by hand.
            foreach (System.Reflection.FieldInfo feld in typeof(MainWindow).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
            {
                // Fields holding null or another type fail the pattern match and are skipped.
                if (feld.GetValue(this) is Image bild)
                {
                    bild.Source = platzhalter;
                    bild.Width = 16;
                    bild.Height = 16;
                    bild.Margin = new Thickness(4, 0, 4, 0);
                }
            }
            DebugOutput("Grafiken geladen");
        }

        // -----------------------
        // Sprachauswahlbox updaten
        // -----------------------
        public void Sprachauswahl_Box_Update(List<ComboBoxItem> list)
        {
            // A call from another thread re-enters this method on the GUI thread and returns, so
            // the code below runs only on the GUI thread.
            if(this.Dispatcher.Thread.ManagedThreadId != Thread.CurrentThread.ManagedThreadId)
            {
                Sprachauswahl_Box_Update_Callback d = new Sprachauswahl_Box_Update_Callback(Sprachauswahl_Box_Update);
                this.Dispatcher.Invoke(d, new object[] { list });
                return;
            }
            else
            {
                // The handler is detached while items are added, so adding entries to the box does
                // not trigger a language switch.
                LanguageSelector.SelectionChanged -= Sprache_SelectionChanged;

                if(list.Count != 0)
                {
                    foreach(ComboBoxItem cbitem in list)
                    {
                        // Items are appended and the box is not cleared, so each call with a
                        // non-empty list adds its entries again.
                        LanguageSelector.Items.Add(cbitem);
                    }

                    DebugOutput("Sprachauswahl-Liste erstellt");
                }
               
                LanguageSelector.SelectionChanged += Sprache_SelectionChanged;
            }

            // Runs after the handler is attached again, so any selection change it causes reaches
            // Sprache_SelectionChanged.
            LanguageSelector.SelectedItem = "EN";
        }

        // -------------------
        // ShutDown
        // -------------------
        private void ShutDown()
        {
            if(this.Dispatcher.Thread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                ShutDown_Callback d = new ShutDown_Callback(ShutDown);
                this.Dispatcher.Invoke(d, null);
            }
            else
            {
                // Ends the application with exit code 0 from the GUI thread, which also raises the
                // window's Closing event and its Closing_Cleanup handler.
                Application.Current.Shutdown(0);
            }

        }

        // --------------------------------------
        // Berechnung der Betriebsstunden
        // --------------------------------------
        internal void BerechneBetriebsstunden(byte[] Rohwerte)
        {
            // Callback-Funktion da der Aufruf sonst nicht im GUI-Thread stattfindet
            if(this.Dispatcher.Thread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                BerechneBetriebsstundenCallback d = new BerechneBetriebsstundenCallback(BerechneBetriebsstunden);
                this.Dispatcher.Invoke(d, new object[] { Rohwerte });
            }
            else
            {
                // Raw bytes 0 to 2 give the hours and bytes 3 to 4 the minutes, both decoded by
                // Integer.BigEndian_Byte_To_Integer; Rohwerte needs at least five bytes.
                Betriebsstunden = Integer.BigEndian_Byte_To_Integer(new byte[] { Rohwerte[0], Rohwerte[1], Rohwerte[2] });    // Datenbyte 0-2:  Stunden
                Betriebsminuten = Integer.BigEndian_Byte_To_Integer(new byte[] { Rohwerte[3], Rohwerte[4] });    // Datenbyte 3-4:  Minuten

                // Minutes above 59 are carried into hours: 125 minutes add 2 hours and leave 5
                // minutes.
                if(Betriebsminuten > 59)
                {
                    Betriebsstunden += Betriebsminuten / 60;
                    Betriebsminuten = Betriebsminuten % 60;
                }

                // Pads single-digit minutes, so 300 hours and 5 minutes shows "300:05", while 300
                // and 42 shows "300:42".
                if(Betriebsminuten > 9)
                {
                    L_Betriebsstunden.Content = language._LanguageSet.Gesamt_Betriebsstunden_Text + " " + Betriebsstunden + ":" + Betriebsminuten;
                }
                else
                {
                    L_Betriebsstunden.Content = language._LanguageSet.Gesamt_Betriebsstunden_Text + " " + Betriebsstunden + ":0" + Betriebsminuten;
                }
            }
        }

        // --------------------------------------
        // Berechnung der Betriebsstunden2
        // --------------------------------------
        internal void BerechneBetriebsstunden2(byte[] Rohwerte)
        {
            // Callback-Funktion da der Aufruf sonst nicht im GUI-Thread stattfindet
            if(this.Dispatcher.Thread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                BerechneBetriebsstundenCallback d = new BerechneBetriebsstundenCallback(BerechneBetriebsstunden2);
                this.Dispatcher.Invoke(d, new object[] { Rohwerte });
            }
            else
            {
                Betriebsstunden2 = Integer.BigEndian_Byte_To_Integer(new byte[] { Rohwerte[0], Rohwerte[1], Rohwerte[2] });    // Datenbyte 0-2:  Stunden
                Betriebsminuten2 = Integer.BigEndian_Byte_To_Integer(new byte[] { Rohwerte[3], Rohwerte[4] });    // Datenbyte 3-4:  Minuten

                // Carries whole hours only: 150 minutes add 2 hours, and only the hours are
                // displayed.
                if(Betriebsminuten2 > 59)
                {
                    Betriebsstunden2 += Betriebsminuten2 / 60;
                }

                L_Betriebsstunden2.Content = language._LanguageSet.Betriebsstunden + " " + Betriebsstunden2;
            }
        }

        // --------------------------------------
        // Anzeige der Betriebsstunden
        // --------------------------------------
        internal void ZeigeBetriebsstunden()
        {
            // Callback-Funktion da der Aufruf sonst nicht im GUI-Thread stattfindet
            if(this.Dispatcher.Thread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                ZeigeBetriebsstundenCallback d = new ZeigeBetriebsstundenCallback(ZeigeBetriebsstunden);
                this.Dispatcher.Invoke(d, null);
            }
            else
            {
                // Shows the values stored by the last BerechneBetriebsstunden call without
                // decoding again, using the currently loaded language text, with the same zero
                // padding of the minutes.
                if(Betriebsminuten > 9)
                {
                    L_Betriebsstunden.Content = language._LanguageSet.Gesamt_Betriebsstunden_Text + " " + Betriebsstunden + ":" + Betriebsminuten;
                }
                else
                {
                    L_Betriebsstunden.Content = language._LanguageSet.Gesamt_Betriebsstunden_Text + " " + Betriebsstunden + ":0" + Betriebsminuten;
                }
            }
        }

        // --------------------------------------
        // Anzeige der Betriebsstunden2
        // --------------------------------------
        internal void ZeigeBetriebsstunden2()
        {
            // Callback-Funktion da der Aufruf sonst nicht im GUI-Thread stattfindet
            if(this.Dispatcher.Thread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                ZeigeBetriebsstundenCallback d = new ZeigeBetriebsstundenCallback(ZeigeBetriebsstunden2);
                this.Dispatcher.Invoke(d, null);
            }
            else
            {
                // Shows the stored second hour counter with the text of the current language set.
                L_Betriebsstunden2.Content = language._LanguageSet.Betriebsstunden + " " + Betriebsstunden2;
            }
        }
        // ------------------------
        // Ende des MainWindow.cs
        // -------------------------
    }
}
