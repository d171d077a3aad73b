using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace TELLEDOR
{
    /// <summary>
    /// Die Parameter des Bedienteils (Kunden- und Service-Liste je Parameter-ID) und das Lesen,
    /// Schreiben und Betriebsstunden-Löschen am Bedienteil.
    /// </summary>
    public class Parameter
    {
        /// <summary>
        /// Wert, Factory, Min and Max stay 0 until a read fills them from the Bedienteil's answer.
        /// </summary>
        public class Param
        {
            public string Name;
            public int Adresse;
            public byte Wert;
            public byte Factory;
            public byte Min;
            public byte Max;

            public Param(string name, int adresse)
            {
                Name = name;
                Adresse = adresse;
            }
        }

        /// <summary>
        /// Only Parameter.Instance sets this; the constructors leave it null.
        /// </summary>
        private MainWindow HWND;

        public List<Param> ParameterList = new List<Param>();
        public List<Param> ParameterListService = new List<Param>();
        /// <summary>
        /// Null until the first service read or write. BedienteilSchreiben compares it by position,
        /// so it must match ParameterListService in order and count, which building it with Select
        /// from that list gives.
        /// </summary>
        public List<Param> ParameterListServiceBackup;
        /// <summary>
        /// Das nächste Lesen zeigt die Werkseinstellungen an.
        /// </summary>
        public bool Default = false;

        public Parameter()
        {
        }

        /// <summary>
        /// Baut die Listen für die Parameter-ID: Kundeneinstellungen an den Adressen 0-31 (die
        /// .aic-Datei), technische Parameter ab 0x20 und die Lüfterstufen V011-V115 ab 40 (bis 102,
        /// die .ais-Datei).
        /// </summary>
        internal Parameter(int id)
        {
            ParameterList = KundenParameter(id);
            // A second call rather than a copy, so the two lists never share Param objects and a
            // customer edit never changes the service list.
            ParameterListService = KundenParameter(id);
            ParameterListService.Add(new Param("P002", 0x20));
            ParameterListService.Add(new Param("P003", 0x21));
            ParameterListService.Add(new Param("P005", 0x22));
            ParameterListService.Add(new Param("P006", 0x23));
            ParameterListService.Add(new Param("P101", 0x24));
            for (int zeile = 1; zeile <= 11; zeile++)
            {
                for (int spalte = 1; spalte <= 5; spalte++)
                {
                    // Example: row 1, column 1 gives "V011" at 35 + 5 + 1 = 41; row 11, column 5
                    // gives "V115" at 35 + 55 + 5 = 95.
                    ParameterListService.Add(new Param("V" + zeile.ToString("00") + spalte, 35 + zeile * 5 + spalte));
                }
            }
        }

        private static List<Param> KundenParameter(int id)
        {
            List<Param> liste = new List<Param>
            {
                new Param("P007", 0), new Param("P008", 1), new Param("P009", 2), new Param("P040", 3),
                new Param("P050", 4), new Param("P102", 5), new Param("P105", 6), new Param("P106", 7),
                new Param("P107", 8)
            };
            // ID 3 skips addresses 9-12 and has 12 entries (0-8, 13-15); ID 2 has 15 (0-14); every
            // other ID has 16 (0-15).
            if (id != 3)
            {
                liste.Add(new Param("PAR_EXT_STUFE", 9));
                liste.Add(new Param("PAR_SCHLUMMER_PARTY_AKTIV", 10));
                liste.Add(new Param("PAR_SCHLUMMER_DAUER", 11));
                liste.Add(new Param("PAR_PARTY_DAUER", 12));
            }
            if (id == 2)
            {
                // ID 2 packt die Stufenzuordnung: P200_1 im unteren, P200_2 im oberen Halbbyte.
                liste.Add(new Param("P200_2_1", 13));
                liste.Add(new Param("P200_x_3", 14));
            }
            else
            {
                liste.Add(new Param("P200_1", 13));
                liste.Add(new Param("P200_2", 14));
                liste.Add(new Param("P200_3", 15));
            }
            return liste;
        }

        /// <summary>
        /// Die Listen für die Parameter-ID id (PARAM_ID wird erst danach gesetzt).
        /// </summary>
        public static Parameter Instance(MainWindow hwnd, int id)
        {
            return new Parameter(id) { HWND = hwnd };
        }

        public void BackupParameterListService()
        {
            // New objects holding only Name, Adresse and Wert, so later edits to the list do not
            // reach the backup.
            ParameterListServiceBackup = ParameterListService.Select(p => new Param(p.Name, p.Adresse) { Wert = p.Wert }).ToList();
        }

        /// <summary>
        /// Liest die Kunden- oder Service-Liste (nach VirtualCOM.ServiceAccess) aus dem Bedienteil.
        /// Läuft als eigener Thread.
        /// </summary>
        public void BedienteilLesen()
        {
            Uebertragen(delegate (VirtualCOM com, List<Param> liste)
            {
                for (int i = 0; i < liste.Count; i++)
                {
                    Param p = liste[i];
                    byte[] antwort = com.ParameterLesen(p.Adresse, HWND.PARAM_ID);
                    // The answer holds the value at index 1 and factory, min and max at 2-4. The
                    // window arrays are indexed by address, so they must reach the highest
                    // address, 95.
                    HWND.FactoryValues[p.Adresse] = p.Factory = antwort[2];
                    HWND.MinValues[p.Adresse] = p.Min = antwort[3];
                    HWND.MaxValues[p.Adresse] = p.Max = antwort[4];
                    p.Wert = antwort[1];
                    // A fraction from 0 to 1; for example, entry 3 of 15 gives 0.2.
                    HWND.Update_Progress((i + 1) / (double)liste.Count);
                }

                HWND.AnmeldungService = com.ServiceAccess;
                HWND.AnmeldungCustomer = !com.ServiceAccess;
                if (com.ServiceAccess)
                {
                    HWND.ConfigLoadedService = true;
                    BackupParameterListService();
                }
                else
                {
                    HWND.ConfigLoaded = true;
                }
                HWND.ParameterArtIndex = Default ? 2 : 1;
                HWND.Update_Boundries();
                if (Default)
                {
                    HWND.Werkseinstellung_Click(this, EventArgs.Empty);
                }
                else
                {
                    HWND.GUI_Update(false);
                }
                HWND.Toggle_Edit_Enabled();
                HWND.UpdateLanguageDynamics();
            });
            // Runs even when the read failed, because Uebertragen catches the exception, so a
            // failed read leaves no factory request pending.
            Default = false;
        }

        /// <summary>
        /// Schreibt die Kunden- oder Service-Liste ins Bedienteil; von der Service-Liste nur, was
        /// sich gegenüber der Sicherung geändert hat.
        /// </summary>
        public void BedienteilSchreiben()
        {
            Uebertragen(delegate (VirtualCOM com, List<Param> liste)
            {
                // Customer writes send every entry. Service writes without a backup also send
                // every entry.
                List<Param> backup = com.ServiceAccess ? ParameterListServiceBackup : null;
                for (int i = 0; i < liste.Count; i++)
                {
                    if (backup == null || backup[i].Wert != liste[i].Wert)
                    {
                        com.ParameterSchreiben(liste[i].Adresse, HWND.PARAM_ID, liste[i].Wert);
                    }
                    HWND.Update_Progress((i + 1) / (double)liste.Count);
                }
                if (com.ServiceAccess)
                {
                    // The written values become the new backup, so the next write sends only later
                    // changes. If a write throws, this is skipped and the changed entries are sent
                    // again next time.
                    BackupParameterListService();
                }
            });
        }

        /// <summary>
        /// Löscht die Betriebsstunden im Bedienteil und zeigt die neuen an.
        /// </summary>
        public void BedienteilBetriebsstundenLoeschen()
        {
            Uebertragen(delegate (VirtualCOM com, List<Param> liste)
            {
                com.BetriebsstundenLoeschen();
                com.BetriebsstundenLesen();
            });
        }

        /// <summary>
        /// Rahmen jeder Übertragung: Knöpfe sperren, Fortschritt zeigen, Fehler melden.
        /// </summary>
        private void Uebertragen(Action<VirtualCOM, List<Param>> arbeit)
        {
            VirtualCOM com = VirtualCOM.Instance();
            com.Transmitting = true;
            // Called once before and once in finally, so the buttons return to their state even
            // when the transfer fails.
            HWND.Buttons_Toggle();
            HWND.Show_ProgressIndicator();
            try
            {
                // The list is chosen once here from ServiceAccess; the work reads the same flag
                // again.
                arbeit(com, com.ServiceAccess ? ParameterListService : ParameterList);
            }
            catch (Exception ex)
            {
                HWND.DebugOutput("Die Übertragung zum Bedienteil ist fehlgeschlagen");
                HWND.DebugOutput(ex.Message);
                HWND.ChangeProgressIndicator((int)MainWindow.ProgressStatus.Fehlgeschlagen);
                string text = HWND.language._LanguageSet.UebertragungFehlgeschlagen;
                // For any other exception the cast gives null, no case matches, and the generic
                // text stays.
                switch ((ex as VirtualCOM.AntwortFehler)?.Fehlercode)
                {
                    case VirtualCOM.FEHLER_PARAMETER_ID:
                        text = HWND.language._LanguageSet.ParameterIDFalsch;
                        break;
                    case VirtualCOM.FEHLER_PIN_GESPERRT:
                        text = HWND.language._LanguageSet.PIN_gesperrt;
                        break;
                }
                // The transfer runs on its own thread, so the box is shown through the Dispatcher.
                // Invoke waits until it is closed, so the progress indicator stays visible until
                // then.
                HWND.Dispatcher.Invoke(() => MessageBox.Show(HWND, text, HWND.language._LanguageSet.FehlgeschlagenTitel, MessageBoxButton.OK, MessageBoxImage.Hand));
            }
            finally
            {
                com.Transmitting = false;
                HWND.Hide_ProgressIndicator();
                HWND.Buttons_Toggle();
            }
        }
    }
}
