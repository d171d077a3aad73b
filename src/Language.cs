/*
 * Builds the main window's interface texts from per-language XML files and keeps them in one
 * bindable object. The constructor scans a "lan" folder beside the executable. It records each
 * accepted file's path, display label and code in three lists that share one index, and gives the
 * window one combo box entry per file in the same order. Read_Language_File takes such an index,
 * reads every expected element of that file into the nested LanguageSet (the window's
 * DataContext), then asks the window to refresh its dynamic parts. Failures are logged to the
 * window's debug output, never thrown.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.ComponentModel;
using System.IO;
using System.Threading;



namespace TELLEDOR
{
    /// <summary>
    /// Holds the one LanguageSet for a main window plus the list of language files found at
    /// start-up. The constructor only scans the folder and does not load any file. Until
    /// Read_Language_File runs, the window shows the German defaults built into LanguageSet, with
    /// the supply-air texts already switched to one variant by Language_Init.
    /// </summary>
    class Language
    {

        /// <summary>
        /// The main window this object feeds. Its LanguageSelector control is made visible, its
        /// ParamID picks the text variant, its DebugOutput receives every message, and its
        /// DataContext is set to _LanguageSet. Assigned once in the constructor and read-only
        /// afterwards.
        /// </summary>
        private readonly MainWindow HWND;
        /// <summary>
        /// Internal, so other classes in the assembly can read or set texts directly. The window's
        /// DataContext points at this exact instance, so texts must be changed through its
        /// properties. Putting a new LanguageSet into this field later would leave the window bound
        /// to the old object.
        /// </summary>
        internal LanguageSet _LanguageSet;

        /// <summary>
        /// Full path of the language folder, built once in Language_Init as the application base
        /// directory followed by "lan". Nothing reads it again after the files are enumerated.
        /// </summary>
        private string Sprachdatei_Verzeichnis = string.Empty;
        /// <summary>
        /// Full paths of the accepted language files, in the order Directory.EnumerateFiles
        /// returned them. Its index is the one Read_Language_File receives. Each file adds exactly
        /// one element to this list, to Sprache_Bezeichnung, to Sprache_Code and to the combo box
        /// entries, so all four share the same positions.
        /// </summary>
        private List<string> Sprache_Dateien = new List<string>();
        /// <summary>
        /// Display labels in the form "&lt;code&gt; &lt;native name&gt;", for example "IT Italiano"
        /// for a file labelled "IT Italian". They are used only to name the chosen language in the
        /// debug message of Read_Language_File.
        /// </summary>
        private List<string> Sprache_Bezeichnung = new List<string>();
        /// <summary>
        /// The text before the first '-' of each file name, such as "07" for "07-IT Italian.xml".
        /// Like the label, it only appears in the debug message after a language has been read.
        /// </summary>
        private List<string> Sprache_Code = new List<string>();





        /// <summary>
        /// Runs Language_Init before the DataContext is set. When the bindings first read the
        /// LanguageSet, they already see the supply-air variant chosen for the current ParamID. No
        /// language file is read here, so all other texts are still the built-in defaults.
        /// </summary>
        public Language(MainWindow hwnd)
        {
            HWND = hwnd;
            _LanguageSet = new LanguageSet();
            Language_Init();
            // From this assignment on, every binding on the window reads from this LanguageSet.
            // PropertyChanged events raised later by its setters update those bindings.
            HWND.DataContext = _LanguageSet;
        }

        /// <summary>
        /// Scans the language folder once, fills the three parallel lists, passes the combo box
        /// entries to the window and selects the supply-air text variant. Nothing is cleared first,
        /// so it depends on running once per Language object, which the constructor ensures. Any
        /// exception ends the scan and is logged, and the lists keep whatever was added before the
        /// throw.
        /// </summary>
        private void Language_Init()
        {
            try
            {
                // AppDomain.BaseDirectory normally ends with a directory separator, so the result
                // is "<base directory>lan". If that folder does not exist, EnumerateFiles throws
                // DirectoryNotFoundException. The catch below logs it, the lists stay empty and no
                // entries reach the window.
                Sprachdatei_Verzeichnis = AppDomain.CurrentDomain.BaseDirectory + "lan";
                // Only names ending in "xml" are kept, compared case-sensitively. A file named
                // "x.XML" is left out of the list and therefore gets no selector entry. A name
                // without '-' has no "<code>-<label>" and is left out as well.
                Sprache_Dateien = Directory.EnumerateFiles(Sprachdatei_Verzeichnis).Where(f => f.EndsWith("xml") && Path.GetFileName(f).Contains('-')).ToList();
                // Splitting the full path on backslashes and taking the last part gives the file
                // name for the Windows paths that EnumerateFiles returns here.
                char[] dirspliter = { '\\' };
                char[] end_spliter = { '-' };
                // Used only in the default case, to pick the part after the space of a label the
                // switch does not know.
                char[] space_spliter = { ' ' };


                // ToList never returns null, so in practice the count decides. An empty folder, or
                // one where no name passes the filter, takes the else branch and logs an error. No
                // exception is raised in that case.
                if ((Sprache_Dateien != null) && (Sprache_Dateien.Count != 0))
                {
                    // Entries are collected in file order and handed over in one call after the
                    // loop. The combo box index therefore equals the index into Sprache_Dateien.
                    List<ComboBoxItem> eintraege = new List<ComboBoxItem>();

                    foreach (string _file in Sprache_Dateien)
                    {
                        // Every path kept by the filter already ends in "xml", so this test passes
                        // for each one. Each file therefore adds exactly one label, one code and
                        // one entry, which keeps all four sequences aligned by index.
                        if (_file.EndsWith("xml"))
                        {

                            // The file name without path and ".xml" is split on '-'. Position 0
                            // becomes the language code and position 1 the label. For example,
                            // "07-IT Italian.xml" gives ["07", "IT Italian"]. Names without '-'
                            // were left out above. Any further '-' parts are ignored.
                            string[] data = _file.Split(dirspliter).Last().Replace(".xml", "").Split(end_spliter);
                            // A fresh item for each file. Only its Content is set here; everything
                            // else about it is left to the window method that receives the list.
                            ComboBoxItem eintrag = new ComboBoxItem();

                            // The label is compared exactly and case-sensitively with the English
                            // names below. A label such as "it Italian" or "IT italian" matches no
                            // case and falls to the default branch.
                            switch (data[1])
                            {
                                // Each known case stores the code plus the native name as the
                                // label, and only the native name as the combo box text. For "DE
                                // German" that gives the label "DE Deutsch" and the item text
                                // "Deutsch".
                                case "DE German":
                                    Sprache_Bezeichnung.Add("DE Deutsch");
                                    eintrag.Content = "Deutsch";
                                    break;

                                case "FR French":
                                    Sprache_Bezeichnung.Add("FR Française");
                                    eintrag.Content = "Française";
                                    break;

                                case "HR Croatian":
                                    Sprache_Bezeichnung.Add("HR Hrvatski");
                                    eintrag.Content = "Hrvatski";
                                    break;

                                case "HU Hungarian":
                                    Sprache_Bezeichnung.Add("HU Magyar");
                                    eintrag.Content = "Magyar";
                                    break;

                                case "IT Italian":
                                    Sprache_Bezeichnung.Add("IT Italiano");
                                    eintrag.Content = "Italiano";
                                    break;

                                case "PL Polish":
                                    Sprache_Bezeichnung.Add("PL Polski");
                                    eintrag.Content = "Polski";
                                    break;

                                case "RU Russian":
                                    Sprache_Bezeichnung.Add("RU Русский");
                                    eintrag.Content = "Русский";
                                    break;

                                case "SK Slovak":
                                    Sprache_Bezeichnung.Add("SK Slovenský");
                                    eintrag.Content = "Slovenský";
                                    break;

                                case "SL Slovenian":
                                    Sprache_Bezeichnung.Add("SL Slovenščina");
                                    eintrag.Content = "Slovenščina";
                                    break;

                                case "CZ Czech":
                                    Sprache_Bezeichnung.Add("CZ Čeština");
                                    eintrag.Content = "Čeština";
                                    break;

                                // Unknown labels are kept unchanged as the debug label. For the
                                // item text, "ES Spanish" splits into two parts and shows
                                // "Spanish". "PT Brazilian Portuguese" splits into three parts and
                                // a label without a space gives one part, so both of those show
                                // the whole label.
                                default:
                                    Sprache_Bezeichnung.Add(data[1]);
                                    if (data[1].Split(space_spliter).Length == 2)
                                    {
                                        eintrag.Content = data[1].Split(space_spliter)[1];
                                    }
                                    else
                                    {
                                        eintrag.Content = data[1];
                                    }

                                    break;
                            }

                            // Added right after the label so both lists grow together. data[0] is
                            // always present because the filter kept only names containing '-'. A
                            // name starting with '-' gives an empty code but is still accepted.
                            Sprache_Code.Add(data[0]);

                            // The list has just grown, so its count is at least 1 and the selector
                            // becomes visible while the first file is processed. An empty folder
                            // never reaches this point and leaves the selector's visibility as it
                            // was.
                            if (Sprache_Code.Count > 0)
                            {
                                HWND.LanguageSelector.Visibility = Visibility.Visible;    // Only enable Language selection when language list > 0
                            }

                            // Appended after the label and code, so the item's position in the
                            // list equals the file's position in Sprache_Dateien.
                            eintraege.Add(eintrag);
                        }
                    }
                    // The whole list goes to the window in one call. Whatever that method does
                    // with it, the index of each entry is the index Read_Language_File expects.
                    HWND.Sprachauswahl_Box_Update(eintraege);

                    // Only ParamID 5 gets the V3 wording, every other ID gets V2 (the same rule
                    // as Read_Language_File and Update_ParamID).
                    if (HWND.ParamID == 5)      // ID5 = TELLEDOR
                    {
                        // No file has been read yet, so these are the built-in defaults. The
                        // visible default "Gerätezuordnung: Zu-/Abluftbetrieb" is replaced by the
                        // V3 default "Gerätezuordnung: Zuluftbetrieb". Each assignment raises a
                        // change notification through its setter.
                        _LanguageSet.Zulufteinstellungen_Text = _LanguageSet.Zulufteinstellungen_Text_V3;
                        _LanguageSet.Zulufteinstellungen_Zuluft_Text = _LanguageSet.Zulufteinstellungen_Zuluft_Text_V3;
                        _LanguageSet.Zulufteinstellungen_Alle_Text = _LanguageSet.Zulufteinstellungen_Alle_Text_V3;
                    }
                    else                        // ID2 = WOHNUNGSLÜFTUNG MIVIREN
                    {
                        // The same copy from the V2 defaults. The built-in V2 and V3 strings are
                        // identical, so after start-up the visible text is the same for every
                        // ParamID. They only differ once a language file supplies different
                        // variants.
                        _LanguageSet.Zulufteinstellungen_Text = _LanguageSet.Zulufteinstellungen_Text_V2;
                        _LanguageSet.Zulufteinstellungen_Zuluft_Text = _LanguageSet.Zulufteinstellungen_Zuluft_Text_V2;
                        _LanguageSet.Zulufteinstellungen_Alle_Text = _LanguageSet.Zulufteinstellungen_Alle_Text_V2;
                    }
                                
                    
                }
                else
                {
                    // Reached with an empty list: no exception, no entries, and the selector's
                    // visibility is unchanged. A later Read_Language_File call with any index then
                    // throws an out-of-range exception, which that method catches and logs.
                    HWND.DebugOutput("Fehler beim Einlesen der Sprachdateien");
                }
            }
            catch (Exception exp)
            {
                // Covers a missing folder, access errors and anything thrown inside the loop. In
                // each case the lists stay as far as they got, and the entries may never have been
                // handed to the window.
                HWND.DebugOutput("Fehler beim Einlesen der Sprachdateien");
                HWND.DebugOutput(exp.Message);
                // Walks the InnerException chain and logs each message, so the outermost message
                // comes first and the innermost last.
                while (exp.InnerException != null)
                {
                    exp = exp.InnerException; 
                    HWND.DebugOutput(exp.Message);
                }
            }

        }


        /// <summary>
        /// Turns one tooltip text from a language file into a complete HTML document. The text
        /// comes from XML InnerText, so XML entities are already decoded; the backslash markers
        /// handled here are ordinary characters in the file. The result goes into the Tooltip
        /// properties and has the same head and font list as the built-in default tooltips.
        /// </summary>
        private string GetTooltippFormated(string ToolTippText)
        {
            // Fixed document start with a UTF-8 content-type meta tag and the font list on the
            // body tag. The converted text follows directly after the opening body tag.
            string ToolTipHead = "<!doctype html>" +
                                    "<html>" +
                                        "<head>" +
                                            "<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/>" +
                                        "</head>" +
                                        "<body style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\">";

            // Closes the body and the document that ToolTipHead opened.
            string ToolTipEnd = "</body></html>";

            // Each marker is a literal backslash sequence: \n becomes a line break, \b1 and \b0
            // open and close bold, a doubled quote becomes one quote, and \d1 and \d0 open and
            // close a left-floating block. For example, \b1Dauer\b0\nText becomes
            // <b>Dauer</b><br>Text between head and end. Each block takes 32% width plus a 1.3%
            // right margin. Three blocks use 99.9% and fit on one row; a fourth moves to the next
            // row.
            string TextBoxUpdate = ToolTipHead + ToolTippText.Replace("\\n", "<br>").Replace("\\b1", "<b>").Replace("\\b0", "</b>").Replace("\"\"", "\"").Replace("\\d0", "</div>").Replace("\\d1", "<div style=\"float:left; width:32%; margin-right:1.3%\">") + ToolTipEnd;

            return TextBoxUpdate;
        }




        /// <summary>
        /// Reads the language file at the given index and assigns every LanguageSet text from it,
        /// then lets the window update the texts it manages itself. The index must follow the order
        /// of Sprache_Dateien, which is also the combo box order. Any failure is caught and logged,
        /// including a bad index, an unreadable file or a missing element; nothing is thrown to the
        /// caller.
        /// </summary>
        public void Read_Language_File(int index)
        {
            try
            {
                // An index below zero, or at or beyond the count, throws
                // ArgumentOutOfRangeException here, before any property changes. With an empty
                // list, every index does.
                string _path = Sprache_Dateien[index];
                XmlDocument languagefile = new XmlDocument();
                
                // A missing file or malformed XML throws here, so the LanguageSet keeps the
                // previous language in full.
                languagefile.Load(_path);

                // Selects the root element named Language. If the root has a different name,
                // Item(0) returns null and the first element access below throws, still before any
                // property has changed.
                XmlNode language = languagefile.SelectNodes("Language").Item(0);

                // From here on, language["name"] returns the first child element with that exact,
                // case-sensitive tag name, or null. A missing tag makes InnerText throw and the
                // catch logs it. Properties assigned before that point keep the new language, all
                // later ones keep the old one, and UpdateLanguageDynamics is not called.
                _LanguageSet.WindowTitle_Text = language["WindowTitle"].InnerText;

                // Button captions are taken as the raw element text, with no marker conversion.
                _LanguageSet.Bt_Beenden_Text = language["Bt_Beenden"].InnerText;
                _LanguageSet.Bt_Werkseinstellung_Text = language["Bt_Werkseinstellung"].InnerText;

                // This text goes to a plain text box, so the literal \n marker becomes
                // Environment.NewLine here instead of an HTML line break.
                _LanguageSet.TooltipBox_Text = language["TooltipBox"].InnerText.Replace("\\n", Environment.NewLine);

                // The filter change heading and its four interval choices are raw element texts.
                // Each assignment raises a refresh of all bindings.
                _LanguageSet.Filterwechsel_Text = language["Filterwechsel"].InnerText;

                _LanguageSet.Filterwechsel_3_Text = language["Filterwechsel_3"].InnerText;
                _LanguageSet.Filterwechsel_6_Text = language["Filterwechsel_6"].InnerText;
                _LanguageSet.Filterwechsel_9_Text = language["Filterwechsel_9"].InnerText;
                _LanguageSet.Filterwechsel_12_Text = language["Filterwechsel_12"].InnerText;

                // The ratio heading and five ratio labels, read raw. The tag suffixes 11, 12, 23,
                // 34 and 35 match the property names one to one.
                _LanguageSet.Aufteilungsverhaeltnis_Text = language["Aufteilungsverhaeltnis"].InnerText;

                _LanguageSet.Aufteilungsverhaeltnis_11_Text = language["Aufteilungsverhaeltnis_11"].InnerText;
                _LanguageSet.Aufteilungsverhaeltnis_12_Text = language["Aufteilungsverhaeltnis_12"].InnerText;
                _LanguageSet.Aufteilungsverhaeltnis_23_Text = language["Aufteilungsverhaeltnis_23"].InnerText;
                _LanguageSet.Aufteilungsverhaeltnis_34_Text = language["Aufteilungsverhaeltnis_34"].InnerText;
                _LanguageSet.Aufteilungsverhaeltnis_35_Text = language["Aufteilungsverhaeltnis_35"].InnerText;

                // Minimum fan level texts, read raw from tags named like the properties without
                // the _Text suffix.
                _LanguageSet.Mindestluefterstufe_Text = language["Mindestluefterstufe"].InnerText;
                _LanguageSet.Mindestluefterstufe_LS0_aktiv_Text = language["Mindestluefterstufe_LS0_aktiv"].InnerText;
                _LanguageSet.Mindestluefterstufe_LS0_nicht_aktiv_Text = language["Mindestluefterstufe_LS0_nicht_aktiv"].InnerText;

                // The V3 variant comes from the tags without a suffix, and the V2 variant from the
                // tags ending in _V2. Both sets are read before the visible texts are chosen
                // below.
                _LanguageSet.Zulufteinstellungen_Text_V3 = language["Zulufteinstellungen"].InnerText;
                _LanguageSet.Zulufteinstellungen_Zuluft_Text_V3 = language["Zulufteinstellungen_Zuluft"].InnerText;
                _LanguageSet.Zulufteinstellungen_Alle_Text_V3 = language["Zulufteinstellungen_Alle"].InnerText;

                _LanguageSet.Zulufteinstellungen_Text_V2 = language["Zulufteinstellungen_V2"].InnerText;
                _LanguageSet.Zulufteinstellungen_Zuluft_Text_V2 = language["Zulufteinstellungen_Zuluft_V2"].InnerText;
                _LanguageSet.Zulufteinstellungen_Alle_Text_V2 = language["Zulufteinstellungen_Alle_V2"].InnerText;

                // This must come after both variant sets above have been read, otherwise the
                // visible texts would be copied from the previous language. Only ID 5 gets V3.
                if (HWND.ParamID != 5)
                {
                    // Every ParamID other than 5 shows the V2 wording. For example, ParamID 2
                    // copies the three _V2 texts into the visible properties.
                    _LanguageSet.Zulufteinstellungen_Text = _LanguageSet.Zulufteinstellungen_Text_V2;
                    _LanguageSet.Zulufteinstellungen_Zuluft_Text = _LanguageSet.Zulufteinstellungen_Zuluft_Text_V2;
                    _LanguageSet.Zulufteinstellungen_Alle_Text = _LanguageSet.Zulufteinstellungen_Alle_Text_V2;
                }
                else
                {
                    // ParamID 5 shows the texts read from the tags without a suffix.
                    _LanguageSet.Zulufteinstellungen_Text = _LanguageSet.Zulufteinstellungen_Text_V3;
                    _LanguageSet.Zulufteinstellungen_Zuluft_Text = _LanguageSet.Zulufteinstellungen_Zuluft_Text_V3;
                    _LanguageSet.Zulufteinstellungen_Alle_Text = _LanguageSet.Zulufteinstellungen_Alle_Text_V3;
                }

                // Texts for the external contact function and its fan level choices, read raw. Tag
                // names equal the property names without _Text, with one exception right below.
                _LanguageSet.Funktion_Externer_Kontakt_Text = language["Funktion_Externer_Kontakt"].InnerText;
                // The tag read here is Funktion_Externer_Kontakt_Querluf, exactly as written. A
                // language file must contain this tag name, or reading stops here and the rest of
                // the texts stay in the old language.
                _LanguageSet.Funktion_Externer_Kontakt_Querluft_Text = language["Funktion_Externer_Kontakt_Querluf"].InnerText;
                _LanguageSet.Funktion_Externer_Kontakt_Zuluft_Text = language["Funktion_Externer_Kontakt_Zuluft"].InnerText;
                _LanguageSet.Funktion_Externer_Kontakt_Abluft_Text = language["Funktion_Externer_Kontakt_Abluft"].InnerText;
                _LanguageSet.Funktion_Externer_Kontakt_LS_Text = language["Funktion_Externer_Kontakt_LS"].InnerText;
                _LanguageSet.Funktion_Externer_Kontakt_LS_ben_Text = language["Funktion_Externer_Kontakt_LS_ben"].InnerText;
                _LanguageSet.Funktion_Externer_Kontakt_LS_1_Text = language["Funktion_Externer_Kontakt_LS_1"].InnerText;
                _LanguageSet.Funktion_Externer_Kontakt_LS_2_Text = language["Funktion_Externer_Kontakt_LS_2"].InnerText;
                _LanguageSet.Funktion_Externer_Kontakt_LS_3_Text = language["Funktion_Externer_Kontakt_LS_3"].InnerText;
                _LanguageSet.Funktion_Externer_Kontakt_LS_4_Text = language["Funktion_Externer_Kontakt_LS_4"].InnerText;
                _LanguageSet.Funktion_Externer_Kontakt_LS_5_Text = language["Funktion_Externer_Kontakt_LS_5"].InnerText;
                _LanguageSet.Funktion_Externer_Kontakt_LS0_Text = language["Funktion_Externer_Kontakt_LS0"].InnerText;
                _LanguageSet.Funktion_Externer_Kontakt_LS5_Text = language["Funktion_Externer_Kontakt_LS5"].InnerText;


                // Operating-mode function heading and its five choices, read raw.
                _LanguageSet.Funktion_Bedienteil_Text = language["Funktion_Bedienteil"].InnerText;
                _LanguageSet.Funktion_Bedienteil_Aktiv_Text = language["Funktion_Bedienteil_Aktiv"].InnerText;
                _LanguageSet.Funktion_Bedienteil_WRG_Text = language["Funktion_Bedienteil_WRG"].InnerText;
                _LanguageSet.Funktion_Bedienteil_Querluft_Text = language["Funktion_Bedienteil_Querluft"].InnerText;
                _LanguageSet.Funktion_Bedienteil_Zuluft_Text = language["Funktion_Bedienteil_Zuluft"].InnerText;
                _LanguageSet.Funktion_Bedienteil_Abluft_Text = language["Funktion_Bedienteil_Abluft"].InnerText;

                // Sleep function and party mode texts with their duration and unit labels, read
                // raw. The tag names drop the _Text suffix of the properties.
                _LanguageSet.Funktion_SchlummerParty_Text = language["Funktion_SchlummerParty"].InnerText;
                _LanguageSet.Funktion_Schlummer_Text = language["Funktion_Schlummer"].InnerText;
                _LanguageSet.Funktion_Partymodus_Text = language["Funktion_Partymodus"].InnerText;
                _LanguageSet.Dauer_Schlummerfunktion_Text = language["Dauer_Schlummerfunktion"].InnerText;
                _LanguageSet.Dauer_Partymodus_Text = language["Dauer_Partymodus"].InnerText;
                _LanguageSet.Schlummerfunktion_Einheit_Text = language["Schlummerfunktion_Einheit"].InnerText;
                _LanguageSet.Partymodus_Einheit_Text = language["Partymodus_Einheit"].InnerText;

                // Operating-hours button and total label, read raw. The separate Betriebsstunden
                // text further down gets line-break conversion instead.
                _LanguageSet.Bt_Betriebsstunden_Text = language["Bt_Betriebsstunden"].InnerText;
                _LanguageSet.Gesamt_Betriebsstunden_Text = language["Gesamt_Betriebsstunden"].InnerText;

                // LED texts: heading, brightness label, five brightness choices, duration label
                // and unit, and the permanent-light option. The permanent-light text is stored
                // through LED_Dauerleuchten_Text.
                _LanguageSet.LED_Anzeige_Text = language["LED_Anzeige"].InnerText;
                _LanguageSet.LED_Leuchtstaerke_Text = language["LED_Leuchtstaerke"].InnerText;
                _LanguageSet.LED_Leuchtstaerke_1_Text = language["LED_Leuchtstaerke_1"].InnerText;
                _LanguageSet.LED_Leuchtstaerke_2_Text = language["LED_Leuchtstaerke_2"].InnerText;
                _LanguageSet.LED_Leuchtstaerke_3_Text = language["LED_Leuchtstaerke_3"].InnerText;
                _LanguageSet.LED_Leuchtstaerke_4_Text = language["LED_Leuchtstaerke_4"].InnerText;
                _LanguageSet.LED_Leuchtstaerke_5_Text = language["LED_Leuchtstaerke_5"].InnerText;
                _LanguageSet.LED_Leuchtdauer_Text = language["LED_Leuchtdauer"].InnerText;
                _LanguageSet.LED_Leuchtdauer_Einheit_Text = language["LED_Leuchtdauer_Einheit"].InnerText;
                _LanguageSet.LED_Dauerleuchten_Text = language["LED_Dauerleuchten"].InnerText;

                // These four setters raise no change notification. The next assignment,
                // Notice_Label_Text, notifies for all properties, so the bindings pick up these
                // values at that point.
                _LanguageSet.Stufeneinstellung_Text = language["Stufeneinstellung"].InnerText;
                _LanguageSet.Stufeneinstellung_Stufe1_Text = language["Stufeneinstellung_Stufe1"].InnerText;
                _LanguageSet.Stufeneinstellung_Stufe2_Text = language["Stufeneinstellung_Stufe2"].InnerText;
                _LanguageSet.Stufeneinstellung_Stufe3_Text = language["Stufeneinstellung_Stufe3"].InnerText;

                // Raises a refresh of all properties, which also publishes the four silent step
                // texts assigned just before.
                _LanguageSet.Notice_Label_Text = language["Notice_Label"].InnerText;

                // Start-up and device-conflict dialog texts, read raw from tags named like the
                // properties without _Text.
                _LanguageSet.AppStartDialog1_Message_Text = language["AppStartDialog1_Message"].InnerText;
                _LanguageSet.AppStartDialog2_Message_Text = language["AppStartDialog2_Message"].InnerText;
                _LanguageSet.AppStartDialog_Caption_Confirm_Text = language["AppStartDialog_Caption_Confirm"].InnerText;

                _LanguageSet.DeviceConflict_Dialog_Message = language["DeviceConflict_Dialog_Message"].InnerText;
                _LanguageSet.DeviceConflict_Dialog_Title = language["DeviceConflict_Dialog_Title"].InnerText;

                // Service login dialog texts, read raw, including the notice shown on a wrong user
                // name or password.
                _LanguageSet.Service_Login_Dialog_1 = language["Service_Login_Dialog_1"].InnerText;
                _LanguageSet.Service_Login_Dialog_2 = language["Service_Login_Dialog_2"].InnerText;
                _LanguageSet.Service_Login_Benutzername = language["Service_Login_Benutzername"].InnerText;
                _LanguageSet.Service_Login_Passwort = language["Service_Login_Passwort"].InnerText;
                _LanguageSet.Service_Login_OK = language["Service_Login_OK"].InnerText;
                _LanguageSet.Service_Login_Abbrechen = language["Service_Login_Abbrechen"].InnerText;
                _LanguageSet.Service_Login_Notice = language["Service_Login_Notice"].InnerText;

                // Service screen texts for fan levels, supply and exhaust set points, phase labels
                // per ratio and the cycle time. The phase suffixes 11 to 35 match the ratio tags
                // read earlier.
                _LanguageSet.Service_GUI_Luefterstufen = language["Service_GUI_Luefterstufen"].InnerText;
                _LanguageSet.Service_GUI_Luefterstufe_1 = language["Service_GUI_Luefterstufe_1"].InnerText;
                _LanguageSet.Service_GUI_Luefterstufe_2 = language["Service_GUI_Luefterstufe_2"].InnerText;
                _LanguageSet.Service_GUI_Luefterstufe_3 = language["Service_GUI_Luefterstufe_3"].InnerText;
                _LanguageSet.Service_GUI_Luefterstufe_4 = language["Service_GUI_Luefterstufe_4"].InnerText;
                _LanguageSet.Service_GUI_Luefterstufe_5 = language["Service_GUI_Luefterstufe_5"].InnerText;
                _LanguageSet.Service_GUI_Zuluftgeraete = language["Service_GUI_Zuluftgeraete"].InnerText;
                _LanguageSet.Service_GUI_Zuluftphase = language["Service_GUI_Zuluftphase"].InnerText;
                _LanguageSet.Service_GUI_Abluftphase = language["Service_GUI_Abluftphase"].InnerText;
                _LanguageSet.Service_GUI_Abluftgeraete = language["Service_GUI_Abluftgeraete"].InnerText;
                _LanguageSet.Service_GUI_Zuluftphase_11 = language["Service_GUI_Zuluftphase_11"].InnerText;
                _LanguageSet.Service_GUI_Abluftphase_11 = language["Service_GUI_Abluftphase_11"].InnerText;
                _LanguageSet.Service_GUI_Zuluftphase_12 = language["Service_GUI_Zuluftphase_12"].InnerText;
                _LanguageSet.Service_GUI_Abluftphase_12 = language["Service_GUI_Abluftphase_12"].InnerText;
                _LanguageSet.Service_GUI_Zuluftphase_23 = language["Service_GUI_Zuluftphase_23"].InnerText;
                _LanguageSet.Service_GUI_Abluftphase_23 = language["Service_GUI_Abluftphase_23"].InnerText;
                _LanguageSet.Service_GUI_Zuluftphase_34 = language["Service_GUI_Zuluftphase_34"].InnerText;
                _LanguageSet.Service_GUI_Abluftphase_34 = language["Service_GUI_Abluftphase_34"].InnerText;
                _LanguageSet.Service_GUI_Zuluftphase_35 = language["Service_GUI_Zuluftphase_35"].InnerText;
                _LanguageSet.Service_GUI_Abluftphase_35 = language["Service_GUI_Abluftphase_35"].InnerText;
                _LanguageSet.Service_GUI_Zykluszeit = language["Service_GUI_Zykluszeit"].InnerText;

                // Technical parameter labels of the service screen, read raw.
                _LanguageSet.Service_GUI_Alle_Luefterstufen = language["Service_GUI_Alle_Luefterstufen"].InnerText;
                _LanguageSet.Service_GUI_Umschaltverzoegerung = language["Service_GUI_Umschaltverzoegerung"].InnerText;
                _LanguageSet.Service_GUI_Technische_Parameter = language["Service_GUI_Technische_Parameter"].InnerText;
                _LanguageSet.Service_GUI_Entprellzeit_Taster = language["Service_GUI_Entprellzeit_Taster"].InnerText;
                _LanguageSet.Service_GUI_Entprellzeit_Extern = language["Service_GUI_Entprellzeit_Extern"].InnerText;
                _LanguageSet.Service_GUI_Umschaltzeit_Luefterstufe = language["Service_GUI_Umschaltzeit_Luefterstufe"].InnerText;
                _LanguageSet.Service_GUI_Umschaltzeit_Betriebsart = language["Service_GUI_Umschaltzeit_Betriebsart"].InnerText;

                // Service screen button texts, read raw. Both setters notify.
                _LanguageSet.Service_GUI_Speichern = language["Service_GUI_Speichern"].InnerText;
                _LanguageSet.Service_GUI_Abbrechen = language["Service_GUI_Abbrechen"].InnerText;

                // All tooltips go through GetTooltippFormated. The file supplies only the body
                // text with backslash markers, and the stored value is a complete HTML document.
                _LanguageSet.Tooltip_Filterwechsel = GetTooltippFormated(language["Tooltip_Filterwechsel"].InnerText);
                _LanguageSet.Tooltip_Aufteilungsverhaeltnis = GetTooltippFormated(language["Tooltip_Aufteilungsverhaeltnis"].InnerText);
                _LanguageSet.Tooltip_Mindestluefterstufe = GetTooltippFormated(language["Tooltip_Mindestluefterstufe"].InnerText);

                // Both the plain and the _V2 tooltips for supply-air assignment and external
                // contact are loaded on every call. Unlike the three visible supply-air texts,
                // this method makes no ParamID choice between them.
                _LanguageSet.Tooltipp_ZuluftEinstellung = GetTooltippFormated(language["Tooltipp_ZuluftEinstellung"].InnerText);
                _LanguageSet.Tooltipp_ZuluftEinstellung_V2 = GetTooltippFormated(language["Tooltipp_ZuluftEinstellung_V2"].InnerText);
                _LanguageSet.Tooltipp_FunktionenExternerKontakt = GetTooltippFormated(language["Tooltipp_FunktionenExternerKontakt"].InnerText);
                _LanguageSet.Tooltipp_FunktionenExternerKontakt_V2 = GetTooltippFormated(language["Tooltipp_FunktionenExternerKontakt_V2"].InnerText);        
                _LanguageSet.Tooltipp_FunktionBedienteil = GetTooltippFormated(language["Tooltipp_FunktionBedienteil"].InnerText);
                // The tag is Tooltipp_FunktionBedienteil_ID3, while the property name ends in
                // _ID3_Text.
                _LanguageSet.Tooltipp_FunktionBedienteil_ID3_Text = GetTooltippFormated(language["Tooltipp_FunktionBedienteil_ID3"].InnerText);
                _LanguageSet.Tooltipp_LEDAnzeige = GetTooltippFormated(language["Tooltipp_LEDAnzeige"].InnerText);
                _LanguageSet.Tooltipp_TechnischeParameter = GetTooltippFormated(language["Tooltipp_TechnischeParameter"].InnerText);
                _LanguageSet.Tooltipp_Luefterstufen = GetTooltippFormated(language["Tooltipp_Luefterstufen"].InnerText);
                _LanguageSet.Tooltipp_Stufeneinstellung = GetTooltippFormated(language["Tooltipp_Stufeneinstellung"].InnerText);
                _LanguageSet.Tooltipp_SchlummerParty_Text = GetTooltippFormated(language["Tooltipp_SchlummerParty"].InnerText);

                // The remaining texts are plain strings. Each literal \n marker becomes
                // Environment.NewLine, so message boxes and plain tooltips show real line breaks.
                _LanguageSet.Betriebsstunden = language["Betriebsstunden"].InnerText.Replace("\\n", Environment.NewLine);

                _LanguageSet.LadenInkompatibel = language["LadenInkompatibel"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.UebertragungFehlgeschlagen = language["UebertragungFehlgeschlagen"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.FehlgeschlagenTitel = language["FehlgeschlagenTitel"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.SpeichernFehlgeschlagen = language["SpeichernFehlgeschlagen"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.LadenFehlgeschlagen = language["LadenFehlgeschlagen"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.UploadTooltip = language["UploadTooltip"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.DownloadTooltip = language["DownloadTooltip"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.SaveTooltip = language["SaveTooltip"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.LoadTooltip = language["LoadTooltip"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.ParameterIDFalsch = language["ParameterIDFalsch"].InnerText.Replace("\\n", Environment.NewLine);
                
                // From here to Service_GUI_Header_Technik the setters raise no notification. They
                // are published when MIVIREN_Sperren_Title_Text, the next notifying setter,
                // refreshes all bindings. Moving these assignments after the last notifying one
                // would leave bound controls on the old text until some later notification.
                _LanguageSet.BetriebsstundenTage = language["BetriebsstundenTage"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.BetriebsstundenStunden = language["BetriebsstundenStunden"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.BetriebsstundenMinuten = language["BetriebsstundenMinuten"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.ZehntelSekunden = language["ZehntelSekunden"].InnerText.Replace("\\n", Environment.NewLine);

                // Tooltips of the exit and factory-settings buttons; both setters are silent.
                _LanguageSet.Bt_Beenden_Tooltip = language["Bt_Beenden_Tooltip"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.Bt_Werkseinstellung_Tooltip = language["Bt_Werkseinstellung_Tooltip"].InnerText.Replace("\\n", Environment.NewLine);

                // Labels naming where the loaded parameters came from; silent setters as well.
                _LanguageSet.Parameter_Geladen = language["Parameter_Geladen"].InnerText.Replace("\\n", Environment.NewLine); 
                _LanguageSet.Parameter_Datei = language["Parameter_Datei"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.Parameter_Bedienteil = language["Parameter_Bedienteil"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.Parameter_Werkseinstellung = language["Parameter_Werkseinstellung"].InnerText.Replace("\\n", Environment.NewLine);

                // Two comparison labels, stored without notification.
                _LanguageSet.Vgl_Stufe_Zwei = language["Vgl_Stufe_Zwei"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.Vgl_Zuluftgeraete = language["Vgl_Zuluftgeraete"].InnerText.Replace("\\n", Environment.NewLine);

                // Three section headers of the service screen, each through a silent setter.
                _LanguageSet.Service_GUI_Header_PWM = language["Service_GUI_Header_PWM"].InnerText.Replace("\\n", Environment.NewLine);

                _LanguageSet.Service_GUI_Header_Variablen = language["Service_GUI_Header_Variablen"].InnerText.Replace("\\n", Environment.NewLine);

                _LanguageSet.Service_GUI_Header_Technik = language["Service_GUI_Header_Technik"].InnerText.Replace("\\n", Environment.NewLine);

                // The first notifying setter after the silent block. Its refresh also covers the
                // unit, tooltip, parameter, comparison and header texts set above.
                _LanguageSet.MIVIREN_Sperren_Title_Text = language["MIVIREN_Sperren_Title"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.MIVIREN_Sperren_Pin_Text = language["MIVIREN_Sperren_Pin"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.MIVIREN_Sperren_Confirm_Text = language["MIVIREN_Sperren_Confirm"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.MIVIREN_Sperren_Sperren_Text = language["MIVIREN_Sperren_Sperren"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.MIVIREN_Sperren_Abbrechen_Text = language["MIVIREN_Sperren_Abbrechen"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.MIVIREN_Sperren_Entsperren_Text = language["MIVIREN_Sperren_Entsperren"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.MIVIREN_Sperren_Dialog_1_Text = language["MIVIREN_Sperren_Dialog_1"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.MIVIREN_Sperren_Dialog_2_Text = language["MIVIREN_Sperren_Dialog_2"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.MIVIREN_Sperren_Dialog_3_Text = language["MIVIREN_Sperren_Dialog_3"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.MIVIREN_Sperren_Notice_1_Text = language["MIVIREN_Sperren_Notice_1"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.MIVIREN_Sperren_Notice_2_Text = language["MIVIREN_Sperren_Notice_2"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.PIN_gesperrt = language["PIN_gesperrt"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.SperrenTooltip = language["SperrenTooltip"].InnerText.Replace("\\n", Environment.NewLine);    
                _LanguageSet.MIVIREN_Sperren_Notice_3_Text = language["MIVIREN_Sperren_Notice_3"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.MIVIREN_Sperren_Notice_4_Text = language["MIVIREN_Sperren_Notice_4"].InnerText.Replace("\\n", Environment.NewLine);

                // Operating-hours tooltip and PIN clear text, both with line-break conversion.
                _LanguageSet.BetriebsstundenTooltipp_Text = language["BetriebsstundenTooltipp"].InnerText.Replace("\\n", Environment.NewLine);
                _LanguageSet.Service_PIN_Clear_Text = language["Service_PIN_Clear"].InnerText.Replace("\\n", Environment.NewLine);

                // The last assignment, and a notifying one. After it, every binding shows the new
                // language.
                _LanguageSet.Betriebsart_Dialog_Text = language["Betriebsart_Dialog"].InnerText.Replace("\\n", Environment.NewLine);


                // Blocks the calling thread for 50 ms before the debug message and again after it,
                // so a successful call spends at least 100 ms here.
                Thread.Sleep(50);
                // Uses the native label and code at the same index, for example "Sprache
                // ausgewählt: IT Italiano (07)" for the Italian file.
                HWND.DebugOutput("Sprache ausgewählt: " + Sprache_Bezeichnung[index] + " (" + Sprache_Code[index] + ")");
                Thread.Sleep(50);
                // Called only when every element was read. A failure above skips it, so anything
                // this window method derives from the texts stays at its previous state.
                HWND.UpdateLanguageDynamics();
            }
            catch (Exception exp)
            {
                // Same logging as in Language_Init: a fixed message, then each exception message
                // down the inner chain.
                HWND.DebugOutput("Das Ändern der Sprache ist fehlgeschlagen");
                HWND.DebugOutput(exp.Message);
                while (exp.InnerException != null)
                {
                    exp = exp.InnerException;
                    HWND.DebugOutput(exp.Message);
                }
            }
        }









        /// <summary>
        /// Holds every interface text as a string property with a German default. Most setters
        /// raise PropertyChanged with a null property name, which WPF treats as all properties
        /// changed. Each such assignment makes every binding on the DataContext read again. Setters
        /// do not compare old and new values, so an unchanged assignment still notifies.
        /// </summary>
        internal class LanguageSet : INotifyPropertyChanged            // Language data set
        {
            #region property changed interface

            /// <summary>
            /// The WPF bindings attach here once this object becomes the window's DataContext.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Raises the event only when at least one handler is attached. Every caller in this
            /// class passes arguments with a null name, meaning all properties.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, e);
                }
            }
            #endregion

            #region variables

            /// <summary>
            /// Built-in German defaults, shown until a language file is read. Read_Language_File
            /// overwrites these same backing fields.
            /// </summary>
            private string _WindowTitle_Text = "Ventaro Unohab";
            private string _Bt_Beenden_Text = "Beenden";
            private string _Bt_Werkseinstellung_Text = "Werkseinstellung aus Bedienteil laden";
            private string _TooltipBox_Text = " ";

            private string _Filterwechsel_Text = "Filterwechsel";
            private string _Filterwechsel_3_Text = "3 Monate";
            private string _Filterwechsel_6_Text = "6 Monate";
            private string _Filterwechsel_9_Text = "9 Monate";
            private string _Filterwechsel_12_Text = "12 Monate";

            private string _Aufteilungsverhaeltnis_Text = "Aufteilungsverhältnis (Anzahl Zuluftgeräte : Abluftgeräte)";
            private string _Aufteilungsverhaeltnis_11_Text = "1:1";       
            private string _Aufteilungsverhaeltnis_12_Text = "1:2";
            private string _Aufteilungsverhaeltnis_23_Text = "2:3";
            private string _Aufteilungsverhaeltnis_34_Text = "3:4";
            private string _Aufteilungsverhaeltnis_35_Text = "3:5";

            private string _Mindestluefterstufe_Text = "Mindestlüfterstufe";
            private string _Mindestluefterstufe_LS0_aktiv_Text = "Lüfterstufe 1";
            private string _Mindestluefterstufe_LS0_nicht_aktiv_Text = "Geräte Standby";

            /// <summary>
            /// The visible supply-air texts start with their own default, but Language_Init
            /// overwrites them with the V2 or V3 defaults before the window binds. This first value
            /// is therefore not what the user sees at start-up.
            /// </summary>
            private string _Zulufteinstellungen_Text = "Gerätezuordnung: Zu-/Abluftbetrieb";
            private string _Zulufteinstellungen_Zuluft_Text = "Nur Zuluftgeräte bzw. nur Abluftgeräte";
            private string _Zulufteinstellungen_Alle_Text = "Alle Geräte (Zu- und Abluft)";

            /// <summary>
            /// Variant used for every ParamID other than 5. Its defaults are the same strings as
            /// the V3 defaults.
            /// </summary>
            private string _Zulufteinstellungen_Text_V2 = "Gerätezuordnung: Zuluftbetrieb";
            private string _Zulufteinstellungen_Zuluft_Text_V2 = "Nur Zuluftgeräte";
            private string _Zulufteinstellungen_Alle_Text_V2 = "Alle Geräte";

            /// <summary>
            /// Variant used only for ParamID 5, loaded from the tags without a suffix.
            /// </summary>
            private string _Zulufteinstellungen_Text_V3 = "Gerätezuordnung: Zuluftbetrieb";
            private string _Zulufteinstellungen_Zuluft_Text_V3 = "Nur Zuluftgeräte";
            private string _Zulufteinstellungen_Alle_Text_V3 = "Alle Geräte";

            /// <summary>
            /// Defaults for the external contact texts, including the fan level choices and the
            /// standby and maximum level labels.
            /// </summary>
            private string _Funktion_Externer_Kontakt_Text = "Funktion Externer Kontakt";
            private string _Funktion_Externer_Kontakt_Querluft_Text = "Querlüftung";
            private string _Funktion_Externer_Kontakt_Zuluft_Text = "Zuluft";
            private string _Funktion_Externer_Kontakt_Abluft_Text = "Abluft";
            private string _Funktion_Externer_Kontakt_LS_Text = "Lüfterstufe:";
            private string _Funktion_Externer_Kontakt_LS_ben_Text = "Lüfterstufe MIVIREN";
            private string _Funktion_Externer_Kontakt_LS_1_Text = "Lüfterstufe 1";
            private string _Funktion_Externer_Kontakt_LS_2_Text = "Lüfterstufe 2";
            private string _Funktion_Externer_Kontakt_LS_3_Text = "Lüfterstufe 3";
            private string _Funktion_Externer_Kontakt_LS_4_Text = "Lüfterstufe 4";
            private string _Funktion_Externer_Kontakt_LS_5_Text = "Lüfterstufe 5";
            private string _Funktion_Externer_Kontakt_LS0_Text = "Geräte Standby";
            private string _Funktion_Externer_Kontakt_LS5_Text = "Max. Lüfterstufe";

            private string _Funktion_Bedienteil_Text = "Funktion Betriebsarteinstellung";
            private string _Funktion_Bedienteil_Aktiv_Text = "Betriebsart beliebig";
            private string _Funktion_Bedienteil_WRG_Text = "Wärmerückgewinnung";
            private string _Funktion_Bedienteil_Querluft_Text = "Querlüftung";
            private string _Funktion_Bedienteil_Zuluft_Text = "Zuluft";
            private string _Funktion_Bedienteil_Abluft_Text = "Abluft";

            private string _Funktion_SchlummerParty_Text = "Schlummerfunktion / Partymodus";
            private string _Funktion_Schlummer_Text = "Schlummerfunktion ";
            private string _Funktion_Partymodus_Text = "Partymodus";
            private string _Dauer_Schlummerfunktion_Text = "Dauer";
            private string _Dauer_Partymodus_Text = "Dauer";
            private string _Schlummerfunktion_Einheit_Text = "Min.";
            private string _Partymodus_Einheit_Text = "Min.";

            private string _Bt_Betriebsstunden_Text = "Betriebsstunden zurücksetzen";
            private string _Gesamt_Betriebsstunden_Text = "Gesamtbetriebsstunden:";

            private string _LED_Anzeige_Text = "LED-Anzeige";
            private string _LED_Leuchtstaerke_Text = "Leuchtstärke";
            private string _LED_Leuchtstaerke_1_Text = "1";
            private string _LED_Leuchtstaerke_2_Text = "2";
            private string _LED_Leuchtstaerke_3_Text = "3";
            private string _LED_Leuchtstaerke_4_Text = "4";
            private string _LED_Leuchtstaerke_5_Text = "5";
            private string _LED_Leuchtdauer_Text = "Leuchtdauer";
            private string _LED_Leuchtdauer_Einheit_Text = "Sec.";
            /// <summary>
            /// Backing field of LED_Dauerleuchten_Text; unlike the fields around it, its name has
            /// no _Text suffix.
            /// </summary>
            private string _LED_Dauerleuchten = "Dauerbetrieb";

            private string _Stufeneinstellung_Text = "Stufeneinstellung";
            private string _Stufeneinstellung_Stufe1_Text = "Stufe 1";
            private string _Stufeneinstellung_Stufe2_Text = "Stufe 2";
            private string _Stufeneinstellung_Stufe3_Text = "Stufe 3";

            /// <summary>
            /// Default for the notice label. Read_Language_File replaces it with the text of the
            /// Notice_Label tag.
            /// </summary>
            private string _Notice_Label_Text = "* Werkseinstellungen";

            /// <summary>
            /// Defaults for the two start-up dialog messages and their confirm caption, replaced
            /// from the AppStartDialog tags.
            /// </summary>
            private string _AppStartDialog1_Message_Text = "Ist das Lüftungsgerät mit dem PC/Notebook verbunden?";
            private string _AppStartDialog2_Message_Text = "Verbinden Sie das USB-Kabel mit dem Bedienelement und bestätigen Sie mit OK";
            private string _AppStartDialog_Caption_Confirm_Text = "Bestätigen";

            private string _DeviceConflict_Dialog_Message = "Es wurden mehrere Bedienelemente erkannt. Bitte trennen Sie alle Verso-Geräte, bestätigen Sie mit OK und schließen Sie anschließend nur ein Verso-Gerät an.";
            private string _DeviceConflict_Dialog_Title = "Gerätekonflikt";

            // Tooltip Filterwechselintervall
            private string _Tooltip_Filterwechsel = "<!doctype html>" +
                                        "<html>" +
                                            "<head>" +
                                                "<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/>" +
                                            "</head>" +
                                            "<body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\">" +
                                            "<b> Wartungsintervall " +
                                            "</b> " +
                                            "<br><br>Einstellung der Intervallzeiten für die Filterwechsel-Anzeige. Es können 4 Intervalle gewählt werden." +
                                            "</body>" +
                                    "</html>";


            // Tooltip Verhältnis Zuluft/Abluft
            private string _Tooltip_Aufteilungsverhaeltnis = "<!doctype html>" +
                                        "<html>" +
                                            "<head>" +
                                                "<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/>" +
                                            "</head>" +
                                            "<body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\">" +
                                            "<b> Geräteverhältnis " +
                                            "</b> <br>(Anzahl Zuluftgeräte : Anzahl Abluftgeräte) " +
                                            "<br><br><b> Definition: " +
                                            "</b> <br>Geräte an Klemme 10 sind Zuluftgeräte (Start-Zyklus). " +
                                            "<br>Geräte an Klemme 11 sind Abluftgeräte (Start-Zyklus). " +
                                            "<br><br>Um bei ungleicher Anzahl von Zuluft- und Abluftgeräten einen ausgeglichenen Luftvolumenstrom durch die Lüftungsgeräte sicherzustellen, wird der Volumenstrom der Abluftgeräte entsprechend dem Aufteilungsverhältnis reduziert. " +
                                            "Diese Anpassung erfolgt gleichermaßen für alle Lüftungsstufen. " +
                                            "<br><br><b> a) 1:1 (2:2, 3:3, 4:4) " +
                                            "</b> <br>Die Volumenströme der (einzelnen) Abluftgeräte und Zuluftgeräte sind gleich. " +
                                            "<br><br><b> b) 1:2 (2:4) " +
                                            "</b> <br>Die Volumenströme der (einzelnen) Abluftgeräte und Zuluftgeräte stehen im Verhältnis 1:2, d.h. ein Abluftgerät fördert 50 % vom Volumenstrom eines Zuluftgerätes. " +
                                            "<br><br><b> c) 2:3 " +
                                            "</b> <br>Die Volumenströme der (einzelnen) Abluftgeräte und Zuluftgeräte stehen im Verhältnis 2:3, d.h. ein Abluftgerät fördert 66,6 % vom Volumenstrom eines Zuluftgerätes. " +
                                            "<br><br><b> d) 3:4 " +
                                            "</b> <br>Die Volumenströme der (einzelnen) Abluftgeräte und Zuluftgeräte stehen im Verhältnis 3:4, d.h. ein Abluftgerät fördert 75 % vom Volumenstrom eines Zuluftgerätes. " +
                                            "<br><br><b> e) 3:5 " +
                                            "</b> <br>Die Volumenströme der (einzelnen) Abluftgeräte und Zuluftgeräte stehen im Verhältnis 3:5, d.h. ein Abluftgerät fördert 60 % vom Volumenstrom eines Zuluftgerätes." +
                                            "</body>" +
                                        "</html>";


            // Tooltip Mindestlüfterstufe
            private string _Tooltip_Mindestluefterstufe = "<!doctype html>" +
                                        "<html>" +
                                            "<head>" +
                                                "<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/>" +
                                            "</head>" +
                                            "<body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\">" +
                                            "<b> Mindestlüftungsstufe " +
                                            "</b> " +
                                            "<br><br>Ist die Funktion \"Aus\" gewählt, können die Lüftungsgeräte über Lüftungsstufen-Taster ausgeschaltet werden. Ist die Funktion \"Abwesend\" gewählt, können die Lüftungsgeräte nicht ausgeschaltet werden." +
                                            "</body>" +
                                        "</html>";

            // Tooltip Zuluft-Einstellung
            private string _Tooltipp_ZuluftEinstellung = "<!doctype html>" +
                                        "<html>" +
                                            "<head>" +
                                                "<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/>" +
                                            "</head>" +
                                            "<body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\">" +
                                            "<b> Gerätezuordnung:  Zuluftbetrieb / Abluftbetrieb " +
                                            "</b> " +
                                            "<br><br><b> a) Nur Zuluftgeräte bzw. nur Abluftgeräte: " +
                                            "</b> " +
                                            "<br>Bei Auswahl der Betriebsart Zuluft oder bei Aktivierung Zuluftbetrieb durch den externen Kontakt werden nur die Zuluftgeräte im Zuluftmodus betrieben. Die Abluftgeräte sind ausgeschaltet. " +
                                            "<br>Bei Auswahl der Betriebsart Abluft oder bei Aktivierung Abluftbetrieb durch den externen Kontakt werden nur die Abluftgeräte im Abluftmodus betrieben. Die Zuluftgeräte sind ausgeschaltet. " +
                                            "<br><br><b> b) Alle Geräte: " +
                                            "</b> " +
                                            "<br>Bei manueller Auswahl der Betriebsart Zuluft oder der Betriebsart Abluft oder bei Aktivierung Zuluftbetrieb oder bei Aktivierung Abluftbetrieb durch den externen Kontakt werden alle Geräte im Zuluft- oder Abluftmodus betrieben. " +
                                            "<br><br>" +
                                            "</body>" +
                                        "</html>";

            /// <summary>
            /// Second variant of the supply-air assignment tooltip. Both variants are kept and
            /// exposed; which one is shown depends on what binds or reads them, not on this class.
            /// </summary>
            private string _Tooltipp_ZuluftEinstellung_V2 = "<!doctype html>" +
                                        "<html>" +
                                            "<head>" +
                                                "<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/>" +
                                            "</head>" +
                                            "<body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\">" +
                                            "<b> Gerätezuordnung:  Zuluftbetrieb " +
                                            "</b> " +
                                            "<br><br><b> a) Nur Zuluftgeräte (Klemme 10): " +
                                            "</b> " +
                                            "<br>Bei Auswahl der Betriebsart Zuluft oder bei Aktivierung Zuluftbetrieb durch den externen Kontakt werden nur die Zuluftgeräte im Zuluftmodus betrieben. Die Abluftgeräte sind ausgeschaltet. " +
                                            "<br><br><b> b) Alle Geräte: " +
                                            "</b> " +
                                            "<br>Bei manueller Auswahl der Betriebsart Zuluft oder bei Aktivierung Zuluftbetrieb durch den externen Kontakt werden alle Geräte im Zuluftmodus betrieben." +
                                            "</body>" +
                                        "</html>";

            // Tooltip Funktion des Externen Kontakts
            private string _Tooltipp_FunktionenExternerKontakt = "<!doctype html>" +
                                        "<html>" +
                                            "<head>" +
                                                "<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/>" +
                                            "</head>" +
                                            "<body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\">" +
                                            "<b> Funktion externer Kontakt " +
                                            "</b> " +
                                            "<br><br>Dem externen Kontakt wird hier eine Funktion zugewiesen, die bei geschlossenem Kontakt aktiviert ist. Die Funktion des Betriebsarten-Tasters ist gleichzeitig deaktiviert. " +
                                            "<br><br><b> a) Querlüftung " +
                                            "</b> " +
                                            "<br>Die Lüftungsgeräte arbeiten entsprechend ihrer Konfiguration als Zuluftgerät (Klemme 10) bzw. Abluftgerät (Klemme 11) dauerhaft im " +
                                            "Zuluft- bzw. Abluftbetrieb. In dieser Betriebsart erfolgt eine permanente Querlüftung, Wärmerückgewinnung findet nicht statt. " +
                                            "<br><br><b> b) Zuluftbetrieb " +
                                            "</b> " +
                                            "<br>Die in der Einstellung Gerätezuordnung-Zuluftbetrieb gewählten Geräte arbeiten dauerhaft im Zuluftbetrieb. " +
                                            "In dieser Betriebsart findet keine Abluftabfuhr durch die Lüftungsgeräte statt. " +
                                            "<br><br><b> c) Abluftbetrieb " +
                                            "</b> " +
                                            "<br>Die in der Einstellung Gerätezuordnung-Abluftbetrieb gewählten Geräte arbeiten dauerhaft im Abluftbetrieb. " +
                                            "In dieser Betriebsart findet keine Zuluftzufuhr durch die Lüftungsgeräte statt. " +
                                            "<br><br><b> d) Aus " +
                                            "</b> " +
                                            "<br>Alle Lüftungsgeräte befinden sich im Standby (Ventilator aus). " +
                                            "<br><br><b> e) Stoßlüftung " +
                                            "</b> " +
                                            "<br>Alle Lüftungsgeräte werden in der max. Lüftungsstufe betrieben. " +
                                            "<br><br><b> Lüftungsstufe: " +
                                            "</b> " +
                                            "<br>Bei den Funktionen Querlüftung, Zuluftbetrieb und Abluftbetrieb kann eine Lüftungsstufe 1-3 eingestellt werden, in dieser " +
                                            "die Lüftungsgeräte betrieben werden sollen. Der Benutzer kann die Lüftungsstufe am Bedienelement " +
                                            "nicht verändern. " +
                                            "<br>Bei der Auswahl Lüftungsstufe BE wird die am Bedienelement eingestellte Lüftungsstufe übernommen. Der Benutzer kann die Lüftungsstufen verändern." +
                                            "</body>" +
                                        "</html>";

            /// <summary>
            /// Second variant of the external contact tooltip, with its own property. It describes
            /// four functions, against five in the first variant.
            /// </summary>
            private string _Tooltipp_FunktionenExternerKontakt_V2 = "<!doctype html>" +
                                        "<html>" +
                                            "<head>" +
                                                "<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/>" +
                                            "</head>" +
                                            "<body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\">" +
                                            "<b> Funktion externer Kontakt " +
                                            "</b> " +
                                            "<br><br>Dem externen Kontakt wird hier eine Funktion zugewiesen, die bei geschlossenem Kontakt aktiviert ist. Die Funktion des Betriebsarten-Tasters ist gleichzeitig deaktiviert. " +
                                            "<br><br><b> a) Querlüftung " +
                                            "</b> " +
                                            "<br>Die Lüftungsgeräte arbeiten entsprechend ihrer Konfiguration als Zuluftgerät (Klemme 10) bzw. Abluftgerät (Klemme 11) dauerhaft im " +
                                            "Zuluft- bzw. Abluftmodus. In dieser Betriebsart erfolgt eine permanente Querlüftung, Wärmerückgewinnung findet nicht statt. " +
                                            "<br><br><b> b) Zuluftbetrieb " +
                                            "</b> " +
                                            "<br>Die in der Einstellung Gerätezuordnung-Zuluftbetrieb gewählten Geräte arbeiten dauerhaft im Zuluftmodus. " +
                                            "In dieser Betriebsart findet keine Abluftabfuhr durch die Lüftungsgeräte statt. " +
                                            "<br><br><b> c) Aus " +
                                            "</b> " +
                                            "<br>Alle Lüftungsgeräte befinden sich im Standby (Ventilator aus). " +
                                            "<br><br><b> d) Stoßlüftung " +
                                            "</b> " +
                                            "<br>Alle Lüftungsgeräte werden in der max. Lüftungsstufe betrieben. " +
                                            "<br>" +
                                            "</body>" +
                                        "</html>";


            // Tooltip Funktion Bedienelement
            private string _Tooltipp_FunktionBedienteil = "<!doctype html>" +
                                        "<html>" +
                                            "<head>" +
                                                "<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/>" +
                                            "</head>" +
                                            "<body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\">" +
                                            "<b> Einstellung Betriebsart " +
                                            "</b> " +
                                            "<br><br><b> a) Freie Bedienung " +
                                            "</b> " +
                                            "<br>Jede Betriebsart kann durch Betätigen des Betriebsarten-Tasters aktiviert werden. " +
                                            "<br><br><b> b) Nur Normalbetrieb " +
                                            "</b> " +
                                            "<br>Alle Geräte arbeiten dauerhaft im Reversierbetrieb. Eine Änderung der Betriebsart am Taster ist nicht möglich. " +
                                            "<br><br><b> c) Nur Querlüftung " +
                                            "</b> " +
                                            "<br>Die Lüftungsgeräte arbeiten entsprechend ihrer Konfiguration als Zuluftgerät (Klemme 10) bzw. Abluftgerät (Klemme 11) dauerhaft im " +
                                            "Zuluft- bzw. Abluftmodus. In dieser Betriebsart erfolgt eine permanente Querlüftung, eine Wärmerückgewinnung findet nicht statt. Eine Änderung der Betriebsart am Taster ist nicht möglich. " +
                                            "<br><br><b> d) Nur Zuluft " +
                                            "</b> " +
                                            "<br>Die in der Einstellung Gerätezuordnung: Zuluftbetrieb gewählten Geräte arbeiten dauerhaft im Zuluftmodus. In dieser " +
                                            "Betriebsart findet keine Abluftabfuhr durch die Lüftungsgeräte statt. Eine Änderung der Betriebsart am Taster ist nicht möglich." +
                                            "</body>" +
                                        "</html>";

            /// <summary>
            /// A tooltip with its own property beside Tooltipp_FunktionBedienteil. It is replaced
            /// from the tag Tooltipp_FunktionBedienteil_ID3.
            /// </summary>
            private string _Tooltipp_FunktionBedienteil_ID3_Text = "<!doctype html>" +
                                        "<html>" +
                                            "<head>" +
                                                "<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/>" +
                                            "</head>" +
                                            "<body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\">" +
                                            "<b> Einstellung Betriebsart " +
                                            "</b> " +
                                            "<br><br><b> a) Normalbetrieb " +
                                            "</b> " +
                                            "<br>Alle Geräte arbeiten dauerhaft im Reversierbetrieb. Die Auswahl dieser Betriebsart am Taster ist möglich. " +
                                            "<br><br><b> b) Querlüftung " +
                                            "</b> " +
                                            "<br>Die Lüftungsgeräte arbeiten entsprechend ihrer Konfiguration als Zuluftgerät (Klemme 10) bzw. Abluftgerät (Klemme 11) dauerhaft im " +
                                            "Zuluft- bzw. Abluftmodus. In dieser Betriebsart erfolgt eine permanente Querlüftung, Wärmerückgewinnung findet nicht statt. " +
                                            "Die Auswahl dieser Betriebsart am Taster ist möglich. " +
                                            "<br><br><b> c) Zuluftbetrieb " +
                                            "</b> " +
                                            "<br>Die in der Einstellung Gerätezuordnung-Zuluftbetrieb gewählten Geräte arbeiten dauerhaft im Zuluftbetrieb. " +
                                            "In dieser Betriebsart findet keine Abluftabfuhr durch die Lüftungsgeräte statt. " +
                                            "Die Auswahl dieser Betriebsart am Taster ist möglich. " +
                                            "<br><br><b> d) Abluftbetrieb " +
                                            "</b> " +
                                            "<br>Die in der Einstellung Gerätezuordnung-Abluftbetrieb gewählten Geräte arbeiten dauerhaft im Abluftbetrieb. " +
                                            "In dieser Betriebsart findet keine Zuluftzufuhr durch die Lüftungsgeräte statt. " +
                                            "Die Auswahl dieser Betriebsart am Taster ist möglich. " +
                                            "<br><br>Hinweise: Eine Änderung der Betriebsart am Taster ist nur möglich, wenn mehr als eine Betriebsart aktiviert wurde. Es muss mindestens eine Betriebsart ausgewählt sein." +
                                            "</body>" +
                                        "</html>";


            // Tooltip LED-Anzeige
            private string _Tooltipp_LEDAnzeige = "<!doctype html>" +
                                        "<html>" +
                                            "<head>" +
                                                "<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/>" +
                                            "</head>" +
                                            "<body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\">" +
                                            "<b> Konfiguration Bedienelement (LED) " +
                                            "</b> " +
                                            "<br><br><b> Helligkeit " +
                                            "</b> " +
                                            "<br>Die Helligkeit der LEDs kann in 3 Stufen eingestellt werden. " +
                                            "<br><br><b> Dauer " +
                                            "</b> " +
                                            "<br>Nach erfolgtem Tastendruck bleibt die LED-Anzeige für die eingestellte Zeit (Einstellbereich 5 - 60 s) in Betrieb. Werkseinstellung: 15 s. " +
                                            "<br><br><b> Permanent " +
                                            "</b> " +
                                            "<br>Bei aktiviertem Dauerbetrieb erlischt die LED-Anzeige nicht." +
                                            "</body>" +
                                        "</html>";

            // Tooltip Technische Parameter
            private string _Tooltipp_TechnischeParameter= "<!doctype html>" +
                                        "<html>" +
                                            "<head>" +
                                                "<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/>" +
                                            "</head>" +
                                            "<body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\">" +
                                            "<b> Technische Parameter " +
                                            "</b> " +
                                            "<br><br><b> Umschaltverzögerung Lüfterstufe: " +
                                            "</b> " +
                                            "<br>Der Parameter definiert die Zeitverzögerung zwischen dem Drücken des Lüfterstufen-Tasters und dem Aktivieren der gewählten Lüfterstufe. Einstellbereich (0 - 4 s) " +
                                            "<br><br><b> Umschaltverzögerung Betriebsart: " +
                                            "</b> " +
                                            "<br>Der Parameter definiert die Zeitverzögerung zwischen dem Drücken des Betriebsarten-Tasters und dem Aktivieren der gewählten Betriebsart. Einstellbereich (0 - 4 s)" +
                                            "</body>" +
                                        "</html>";

            // Tooltip Konfiguration Lüfterstufen
            private string _Tooltipp_Luefterstufen = "<!doctype html>" +
                                        "<html>" +
                                            "<head>" +
                                                "<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/>" +
                                            "</head>" +
                                            "<body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\">" +
                                            "<b> Konfiguration - Lüftungsstufen " +
                                            "</b> " +
                                            "<br><br>Die folgenden Parameter können für jede Lüftungsstufe getrennt eingestellt werden: " +
                                            "<br><br><b> Sollwert Zuluftgeräte: " +
                                            "</b> " +
                                            "<br><br><b> Zuluftphase: " +
                                            "</b> " +
                                            "<br>Dieser Sollwert definiert das Ansteuerungssignal für den Ventilator in den Zuluftgeräten (Geräte an Klemme 10) für die Betriebsphase Zuluft in %. Bei einem Aufteilungsverhältnis 1:1 gilt dieser Sollwert auch für die " +
                                            "Zuluftphase der Abluftgeräte (Geräte an Klemme 11). " +
                                            "<br><br><b> Abluftphase: " +
                                            "</b> " +
                                            "<br>Dieser Sollwert definiert das Ansteuerungssignal für den Ventilator in den Zuluftgeräten (Geräte an Klemme 10) für die Betriebsphase Abluft in %. Bei einem Aufteilungsverhältnis 1:1 gilt dieser Sollwert auch für die Abluftphase " +
                                            "der Abluftgeräte (Geräte an Klemme 11). " +
                                            "<br><br><b> Sollwert Abluftgeräte: " +
                                            "</b> " +
                                            "<br><br><b> Zuluftphase: " +
                                            "</b> " +
                                            "<br>Dieser Sollwert definiert das Ansteuerungssignal für den Ventilator in den Abluftgeräten (Geräte an Klemme 11) für die Betriebsphase Zuluft in %. Je nach Verhältnis sind eigene Prozentwerte definiert." +
                                            "<br><br><b> Abluftphase: " +
                                            "</b> " +
                                            "<br>Dieser Sollwert definiert das Ansteuerungssignal für den Ventilator in den Abluftgeräten (Geräte an Klemme 11) für die Betriebsphase Abluft in %.  " +
                                            "Je nach Verhältnis sind eigene Prozentwerte definiert. " +
                                            "<br><br><b> Zykluszeit: " +
                                            "</b> " +
                                            "<br>Der Parameter definiert die Zeitdauer, die der Ventilator im Zuluft- bzw. Abluftbetrieb arbeitet. Der eingestellte Wert gilt für Zuluftgeräte und Abluftgeräte. " +
                                            "<br>" +
                                            "</body>" +
                                        "</html>";

            // Tooltip Stufeneinstellung
            private string _Tooltipp_Stufeneinstellung = "<!doctype html>" +
                                        "<html>" +
                                            "<head>" +
                                                "<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/>" +
                                            "</head>" +
                                            "<body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\">" +
                                            "<b> Stufeneinstellung " +
                                            "</b> " +
                                            "<br><br>Es kann den einzelnen Lüftungsstufen eine vorkonfigurierte Luftmenge zugeordnet werden. " +
                                            "<br>" +
                                            "</body>" +
                                        "</html>";

            // Tooltip Schlummerbetrieb / Partybetrieb
            private string _Tooltipp_SchlummerParty_Text = "<!doctype html>" +
                                        "<html>" +
                                            "<head>" +
                                                "<meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"/>" +
                                            "</head>" +
                                            "<body  style=\"font-family: Calibri,Candara,Segoe,Segoe UI,Optima,Arial,sans-serif;\" font-size=\"10pt\">" +
                                            "<b> Schlummerbetrieb / Partybetrieb " +
                                            "</b> " +
                                            "<br><br><b> Schlummerbetrieb: " +
                                            "</b> " +
                                            "<br>Ist die Funktion Schlummerbetrieb gewählt, so kann der Schlummerbetrieb am Bedienelement aktiviert werden. " +
                                            "Über den Parameter <b> Dauer </b> kann die Aktivierungsdauer im Bereich von 15 " +
                                            "bis 180 Minuten angegeben werden. " +
                                            "<br><br><b> Partybetrieb: " +
                                            "</b> " +
                                            "<br>Ist die Funktion Partybetrieb gewählt, so kann der Partybetrieb (Stoßlüftung) am Bedienelement aktiviert werden. " +
                                            "Über den Parameter <b> Dauer </b> kann die Aktivierungsdauer im Bereich von 15 " +
                                            "bis 180 Minuten angegeben werden." +
                                            "</body>" +
                                        "</html>";





            /// <summary>
            /// Service login defaults. These and all later fields are replaced from tags with the
            /// same names, dropping a trailing _Text where there is one, when a file is read.
            /// </summary>
            private string _Service_Login_Dialog_1 = "Erforderliche Eingaben:";
            private string _Service_Login_Dialog_2 = "Geben Sie Ihren Benutzernamen und Ihr Passwort ein";
            private string _Service_Login_Benutzername = "Service-Name:";
            private string _Service_Login_Passwort = "Passwort:";
            private string _Service_Login_OK = "OK";
            private string _Service_Login_Abbrechen = "Abbrechen";
            private string _Service_Login_Notice = "Benutzername oder Passwort falsch";

            private string _Service_GUI_Luefterstufen = "Konfiguration - Lüfterstufen";
            private string _Service_GUI_Luefterstufe_1 = "Lüfterstufe 1";
            private string _Service_GUI_Luefterstufe_2 = "Lüfterstufe 2";
            private string _Service_GUI_Luefterstufe_3 = "Lüfterstufe 3";
            private string _Service_GUI_Luefterstufe_4 = "Lüfterstufe 4";
            private string _Service_GUI_Luefterstufe_5 = "Lüfterstufe 5";            
            private string _Service_GUI_Zuluftgeraete = "Sollwert Zuluftgeräte";
            private string _Service_GUI_Zuluftphase = "Zuluftphase";
            private string _Service_GUI_Abluftphase = "Abluftphase";
            private string _Service_GUI_Abluftgeraete = "Sollwert Abluftgeräte";
            private string _Service_GUI_Zuluftphase_11 = "Zuluftphase 1:1";
            private string _Service_GUI_Abluftphase_11 = "Abluftphase 1:1";
            private string _Service_GUI_Zuluftphase_12 = "Zuluftphase 1:2";
            private string _Service_GUI_Abluftphase_12 = "Abluftphase 1:2";
            private string _Service_GUI_Zuluftphase_23 = "Zuluftphase 2:3";
            private string _Service_GUI_Abluftphase_23 = "Abluftphase 2:3";
            private string _Service_GUI_Zuluftphase_34 = "Zuluftphase 3:4";
            private string _Service_GUI_Abluftphase_34 = "Abluftphase 3:4";
            private string _Service_GUI_Zuluftphase_35 = "Zuluftphase 3:5";
            private string _Service_GUI_Abluftphase_35 = "Abluftphase 3:5";
            private string _Service_GUI_Zykluszeit = "Zykluszeit";

            private string _Service_GUI_Alle_Luefterstufen = "Alle Lüfterstufen";
            private string _Service_GUI_Umschaltverzoegerung = "Umschaltverzögerung";
            private string _Service_GUI_Technische_Parameter = "Technische Parameter";
            private string _Service_GUI_Entprellzeit_Taster = "Entprellzeit Taster";
            private string _Service_GUI_Entprellzeit_Extern = "Entprellzeit Externer Kontakt";
            private string _Service_GUI_Umschaltzeit_Luefterstufe = "Umschaltverzögerung Lüfterstufe";
            private string _Service_GUI_Umschaltzeit_Betriebsart = "Umschaltverzögerung Betriebsart";

            private string _Service_GUI_Speichern = "Serviceebene beenden";
            /// <summary>
            /// Exposed through the Betriebsstunden property. Its file text gets line-break
            /// conversion, unlike Bt_Betriebsstunden_Text and Gesamt_Betriebsstunden_Text.
            /// </summary>
            private string _Betriebsstunden = "Betriebsstunden:";

            /// <summary>
            /// Messages for load, transfer and save failures, plus the four transfer button
            /// tooltips. Read_Language_File applies the line-break conversion to each of them.
            /// </summary>
            private string _LadenInkompatibel = "Die ausgewählte Datei besitzt ein inkompatibles/veraltetes Format";
            private string _FehlgeschlagenTitel = "Achtung!";
            /// <summary>
            /// Two literals joined into one string. A language file replaces it with a single
            /// element text, which may use \n markers for breaks.
            /// </summary>
            private string _UebertragungFehlgeschlagen = "Die Datenübertragung ist fehlgeschlagen. "+
                                                          "Stecken Sie den USB-Stecker aus und wieder ein. Versuchen Sie es anschließend erneut.";
            private string _SpeichernFehlgeschlagen = "Die Datei konnte nicht gespeichert werden. Bitte versuchen Sie es erneut.";
            private string _LadenFehlgeschlagen = "Die Datei konnte nicht geladen werden. Bitte versuchen Sie es erneut.";
            private string _UploadTooltip = "In Bedienteil schreiben";
            private string _DownloadTooltip = "Aus Bedienteil lesen";
            private string _SaveTooltip = "In Datei speichern";
            private string _LoadTooltip = "Aus Datei laden";
            private string _ParameterIDFalsch = "Die Struktur der Parameter passt nicht zusammen. Das Bedienteil kann nicht ausgelesen oder beschrieben werden.";
            private string _Service_GUI_Abbrechen = "[Nicht in Benutzung, nicht übersetzen!]";

            /// <summary>
            /// Unit words for the operating-hours display and the tenth-of-a-second unit label.
            /// Their setters raise no notification.
            /// </summary>
            private string _BetriebsstundenTage = "Tage";
            private string _BetriebsstundenStunden = "Stunden";
            private string _BetriebsstundenMinuten = "Minuten";
            private string _ZehntelSekunden = "x 0,1 Sec.";

            private string _Bt_Beenden_Tooltip = "Beendet das Programm";
            private string _Bt_Werkseinstellung_Tooltip = "Liest die Werkseinstellungen aus dem Bedienteil aus";

            private string _Parameter_Geladen = "Geladene Parameter:"; 
            private string _Parameter_Datei = "Datei";
            private string _Parameter_Bedienteil = "Bedienteil";
            private string _Parameter_Werkseinstellung = "Werkseinstellung";

            private string _Vgl_Stufe_Zwei = "Wie Stufe 2";
            private string _Vgl_Zuluftgeraete = "Wie Zuluftgeräte";


            private string _Service_GUI_Header_PWM = "PWM Einstellungen";

            private string _Service_GUI_Header_Variablen = "Customer Variablen";

            private string _Service_GUI_Header_Technik = "Technische Parameter";

            /// <summary>
            /// Defaults for the lock and unlock dialog: title, PIN fields, buttons, prompts and
            /// notices. All of them are replaced from the MIVIREN_Sperren tags.
            /// </summary>
            private string _MIVIREN_Sperren_Title_Text = "Sperren / Entsperren";
            private string _MIVIREN_Sperren_Pin_Text = "PIN";
            private string _MIVIREN_Sperren_Confirm_Text = "PIN Wiederholen";
            private string _MIVIREN_Sperren_Sperren_Text = "Sperren";
            private string _MIVIREN_Sperren_Abbrechen_Text = "Abbrechen";
            private string _MIVIREN_Sperren_Entsperren_Text = "Entsperren";
            private string _MIVIREN_Sperren_Dialog_1_Text = "";
            private string _MIVIREN_Sperren_Dialog_2_Text = "Legen Sie einen 4-stelligen PIN fest";
            private string _MIVIREN_Sperren_Dialog_3_Text = "Geben Sie den PIN für die Entsperrung ein";
            private string _MIVIREN_Sperren_Notice_1_Text = "PIN nicht identisch";
            private string _MIVIREN_Sperren_Notice_2_Text = "Falsche PIN";
            /// <summary>
            /// Message for actions refused while a PIN lock is active, and the lock button tooltip.
            /// Both get line-break conversion when read.
            /// </summary>
            private string _PIN_gesperrt = "Aktion nicht möglich, PIN-Sperre aktiv. Entsperren Sie das Gerät. Versuchen Sie es anschließend erneut.";
            private string _SperrenTooltip = "Sperren / Entsperren";
            private string _MIVIREN_Sperren_Notice_3_Text = "PIN darf nur Ziffen von 0 bis 9 enthalten";
            private string _MIVIREN_Sperren_Notice_4_Text = "PIN muss 4-stellig eingegeben werden";


            /// <summary>
            /// Tooltip of the operating-hours reset and the PIN clear text. Both setters notify.
            /// </summary>
            private string _BetriebsstundenTooltipp_Text = "Betriebsstunden löschen";

            private string _Service_PIN_Clear_Text = "PIN löschen";

            /// <summary>
            /// Default message asking for at least one operating mode. It is replaced from the
            /// Betriebsart_Dialog tag.
            /// </summary>
            private string _Betriebsart_Dialog_Text = "Mindestens eine Betriebsarteneinstellung auswählen";

            #endregion

            #region getter & setter
            /// <summary>
            /// Like most setters in this class, the assignment raises a change for all properties.
            /// </summary>
            public string Service_GUI_Abbrechen
            {
                get { return _Service_GUI_Abbrechen; }
                set
                {
                    _Service_GUI_Abbrechen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }



            /// <summary>
            /// The four step setting properties store their value without notifying.
            /// Read_Language_File follows them with a notifying assignment. Code that sets only
            /// these properties would need some notifying setter afterwards, or no binding updates.
            /// </summary>
            public string Stufeneinstellung_Text
            {
                get { return _Stufeneinstellung_Text; }
                set { 
                        _Stufeneinstellung_Text = value;
                    }
            }

            public string Stufeneinstellung_Stufe1_Text
            {
                get { return _Stufeneinstellung_Stufe1_Text; }
                set { 
                        _Stufeneinstellung_Stufe1_Text = value;
                    }
            }

            public string Stufeneinstellung_Stufe2_Text
            {
                get { return _Stufeneinstellung_Stufe2_Text; }
                set { 
                        _Stufeneinstellung_Stufe2_Text = value;
                    }
            }

            public string Stufeneinstellung_Stufe3_Text
            {
                get { return _Stufeneinstellung_Stufe3_Text; }
                set { 
                        _Stufeneinstellung_Stufe3_Text = value;
                    }
            }

            /// <summary>
            /// Also silent: both button tooltip setters only store the value.
            /// </summary>
            public string Bt_Werkseinstellung_Tooltip
            {
                get { return _Bt_Werkseinstellung_Tooltip; }
                set { _Bt_Werkseinstellung_Tooltip = value; }
            }

            public string Bt_Beenden_Tooltip
            {
                get { return _Bt_Beenden_Tooltip; }
                set { _Bt_Beenden_Tooltip = value; }
            }

            /// <summary>
            /// Silent setters for the loaded-parameter labels. They are published by the next
            /// notifying assignment.
            /// </summary>
            public string Parameter_Geladen
            {
                get { return _Parameter_Geladen; }
                set { _Parameter_Geladen = value; }
            }

            public string Parameter_Datei
            {
                get { return _Parameter_Datei; }
                set { _Parameter_Datei = value; }
            }

            public string Parameter_Bedienteil
            {
                get { return _Parameter_Bedienteil; }
                set { _Parameter_Bedienteil = value; }
            }

            public string Parameter_Werkseinstellung
            {
                get { return _Parameter_Werkseinstellung; }
                set { _Parameter_Werkseinstellung = value; }
            }

            /// <summary>
            /// Silent setters for the two comparison labels.
            /// </summary>
            public string Vgl_Zuluftgeraete
            {
                get { return _Vgl_Zuluftgeraete; }
                set { _Vgl_Zuluftgeraete = value; }
            }

            public string Vgl_Stufe_Zwei
            {
                get { return _Vgl_Stufe_Zwei; }
                set { _Vgl_Stufe_Zwei = value; }
            }

            /// <summary>
            /// Silent setters for the three service screen headers.
            /// </summary>
            public string Service_GUI_Header_PWM
            {
                get { return _Service_GUI_Header_PWM; }
                set { _Service_GUI_Header_PWM = value; }
            }

            public string Service_GUI_Header_Variablen
            {
                get { return _Service_GUI_Header_Variablen; }
                set { _Service_GUI_Header_Variablen = value; }
            }

            public string Service_GUI_Header_Technik
            {
                get { return _Service_GUI_Header_Technik; }
                set { _Service_GUI_Header_Technik = value; }
            }

            /// <summary>
            /// Silent setters for the time unit labels. Together with the step, tooltip, parameter,
            /// comparison and header setters above, these are the nineteen properties that never
            /// notify on their own.
            /// </summary>
            public string ZehntelSekunden
            {
                get { return _ZehntelSekunden; }
                set { _ZehntelSekunden = value; }
            }

            public string BetriebsstundenTage
            {
                get { return _BetriebsstundenTage; }
                set { _BetriebsstundenTage = value; }
            }

            public string BetriebsstundenStunden
            {
                get { return _BetriebsstundenStunden; }
                set { _BetriebsstundenStunden = value; }
            }

            public string BetriebsstundenMinuten
            {
                get { return _BetriebsstundenMinuten; }
                set { _BetriebsstundenMinuten = value; }
            }

            /// <summary>
            /// From here to the end of the class, every setter notifies again.
            /// </summary>
            public string ParameterIDFalsch
            {
                get { return _ParameterIDFalsch; }
                set { _ParameterIDFalsch = value;
                OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Transfer button tooltips, read with line-break conversion so one tooltip can span
            /// several lines.
            /// </summary>
            public string UploadTooltip
            {
                get { return _UploadTooltip; }
                set { _UploadTooltip = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string DownloadTooltip
            {
                get { return _DownloadTooltip; }
                set { _DownloadTooltip = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Tooltip of the lock button, read from the SperrenTooltip tag.
            /// </summary>
            public string SperrenTooltip
            {
                get { return _SperrenTooltip; }
                set { _SperrenTooltip = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }



            /// <summary>
            /// PIN validation notices; the defaults name the two rules, digits only and exactly
            /// four digits. This class only holds the wording and checks no PIN.
            /// </summary>
            public string MIVIREN_Sperren_Notice_3_Text
            {
                get { return _MIVIREN_Sperren_Notice_3_Text; }
                set { _MIVIREN_Sperren_Notice_3_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string MIVIREN_Sperren_Notice_4_Text
            {
                get { return _MIVIREN_Sperren_Notice_4_Text; }
                set { _MIVIREN_Sperren_Notice_4_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }






            /// <summary>
            /// Tooltip of the operating-hours reset, read from the BetriebsstundenTooltipp tag.
            /// </summary>
            public string BetriebsstundenTooltipp_Text
            {
                get { return _BetriebsstundenTooltipp_Text; }
                set { _BetriebsstundenTooltipp_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }




            /// <summary>
            /// Text for clearing the PIN, read from the Service_PIN_Clear tag.
            /// </summary>
            public string Service_PIN_Clear_Text
            {
                get { return _Service_PIN_Clear_Text; }
                set { _Service_PIN_Clear_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Message read from the Betriebsart_Dialog tag, with line-break conversion.
            /// </summary>
            public string Betriebsart_Dialog_Text
            {
                get { return _Betriebsart_Dialog_Text; }
                set { _Betriebsart_Dialog_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }







            /// <summary>
            /// Tooltips of the save-to-file and load-from-file actions.
            /// </summary>
            public string SaveTooltip
            {
                get { return _SaveTooltip; }
                set { _SaveTooltip = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string LoadTooltip
            {
                get { return _LoadTooltip; }
                set { _LoadTooltip = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }



            /// <summary>
            /// Step setting tooltip. Unlike the step setting labels, this setter notifies, and its
            /// value is the HTML built by GetTooltippFormated.
            /// </summary>
            public string Tooltipp_Stufeneinstellung
            {
                get { return _Tooltipp_Stufeneinstellung; }
                set { _Tooltipp_Stufeneinstellung = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null)); 
                }
            }



            /// <summary>
            /// Error messages for failed file loading and saving. Texts from the file may contain
            /// real line breaks.
            /// </summary>
            public string LadenFehlgeschlagen
            {
                get { return _LadenFehlgeschlagen; }
                set { _LadenFehlgeschlagen = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string SpeichernFehlgeschlagen
            {
                get { return _SpeichernFehlgeschlagen; }
                set { _SpeichernFehlgeschlagen = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Title shown with the failure messages; the default is "Achtung!".
            /// </summary>
            public string FehlgeschlagenTitel
            {
                get { return _FehlgeschlagenTitel; }
                set { _FehlgeschlagenTitel = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }

            /// <summary>
            /// Message for a failed data transfer. The default is two sentences joined into one
            /// string.
            /// </summary>
            public string UebertragungFehlgeschlagen
            {
                get { return _UebertragungFehlgeschlagen; }
                set { _UebertragungFehlgeschlagen = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));  
                    }
            }


            /// <summary>
            /// Message for actions blocked by an active PIN lock, read with line-break conversion.
            /// </summary>
            public string PIN_gesperrt
            {
                get { return _PIN_gesperrt; }
                set { _PIN_gesperrt = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null)); 
                }
            }

            /// <summary>
            /// Message for a file whose format does not fit, read with line-break conversion.
            /// </summary>
            public string LadenInkompatibel
            {
                get { return _LadenInkompatibel; }
                set { _LadenInkompatibel = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));  
                    }
            }

            /// <summary>
            /// Operating-hours label. It differs from Gesamt_Betriebsstunden_Text in that its file
            /// text gets line-break conversion.
            /// </summary>
            public string Betriebsstunden
            {
                get { return _Betriebsstunden; }
                set { _Betriebsstunden = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null)); 
                }
            }


            // BOX FÜR DIE TOOLTIPPS
            public string TooltipBox_Text
            {
                // Holds the plain-text tooltip box content. When read from a file, its \n markers
                // become Environment.NewLine rather than HTML breaks.
                get {
                        return _TooltipBox_Text;
                    }
                set {
                        _TooltipBox_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }


            // WINDOW TITLE
            public string WindowTitle_Text
            {
                // Window title, read raw from the WindowTitle tag.
                get { return _WindowTitle_Text; }
                set {
                        _WindowTitle_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }


            // Buttons
            public string Bt_Beenden_Text
            {
                // Exit button caption, read raw from Bt_Beenden.
                get { return _Bt_Beenden_Text; }
                set { 
                        _Bt_Beenden_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }


            /// <summary>
            /// Factory-settings button caption, read raw from Bt_Werkseinstellung.
            /// </summary>
            public string Bt_Werkseinstellung_Text
            {
                get { return _Bt_Werkseinstellung_Text; }
                set {
                        _Bt_Werkseinstellung_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }

            // Filterwechsel
            public string Filterwechsel_Text
            {
                // Filter change heading, read raw from the Filterwechsel tag.
                get { return _Filterwechsel_Text; }
                set {
                        _Filterwechsel_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }


            /// <summary>
            /// The four interval labels for 3, 6, 9 and 12 months, read from the tags with the
            /// matching number suffix.
            /// </summary>
            public string Filterwechsel_3_Text
            {
                get { return _Filterwechsel_3_Text; }
                set {
                        _Filterwechsel_3_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }
            public string Filterwechsel_6_Text
            {
                get { return _Filterwechsel_6_Text; }
                set {
                        _Filterwechsel_6_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }
            public string Filterwechsel_9_Text
            {
                get { return _Filterwechsel_9_Text; }
                set {
                        _Filterwechsel_9_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }
            public string Filterwechsel_12_Text
            {
                get { return _Filterwechsel_12_Text; }
                set {
                        _Filterwechsel_12_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }


            // Aufteilungsverhaeltnis
            public string Aufteilungsverhaeltnis_Text
            {
                // Ratio heading; the default explains the order of supply-air to exhaust-air
                // devices.
                get { return _Aufteilungsverhaeltnis_Text; }
                set {
                        _Aufteilungsverhaeltnis_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }


            /// <summary>
            /// Five ratio labels whose defaults are the plain ratios from 1:1 to 3:5.
            /// </summary>
            public string Aufteilungsverhaeltnis_11_Text
            {
                get { return _Aufteilungsverhaeltnis_11_Text; }
                set {
                        _Aufteilungsverhaeltnis_11_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }
            public string Aufteilungsverhaeltnis_12_Text
            {
                get { return _Aufteilungsverhaeltnis_12_Text; }
                set {
                        _Aufteilungsverhaeltnis_12_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }
            public string Aufteilungsverhaeltnis_23_Text
            {
                get { return _Aufteilungsverhaeltnis_23_Text; }
                set {
                        _Aufteilungsverhaeltnis_23_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }
            public string Aufteilungsverhaeltnis_34_Text
            {
                get { return _Aufteilungsverhaeltnis_34_Text; }
                set {
                        _Aufteilungsverhaeltnis_34_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }
            public string Aufteilungsverhaeltnis_35_Text
            {
                get { return _Aufteilungsverhaeltnis_35_Text; }
                set {
                        _Aufteilungsverhaeltnis_35_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }


            // Mindestlüfterstufe
            public string Mindestluefterstufe_Text
            {
                // Minimum fan level heading, read raw.
                get { return _Mindestluefterstufe_Text; }
                set {
                        _Mindestluefterstufe_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }


            /// <summary>
            /// Labels for the two minimum-level choices; the defaults are fan level 1 and device
            /// standby.
            /// </summary>
            public string Mindestluefterstufe_LS0_aktiv_Text
            {
                get { return _Mindestluefterstufe_LS0_aktiv_Text; }
                set {
                        _Mindestluefterstufe_LS0_aktiv_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }
            public string Mindestluefterstufe_LS0_nicht_aktiv_Text
            {
                get { return _Mindestluefterstufe_LS0_nicht_aktiv_Text; }
                set {
                        _Mindestluefterstufe_LS0_nicht_aktiv_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }



            // Gerätezuordnung - Zuluft-/Abluftbetrieb
            public string Zulufteinstellungen_Text
            {
                // Visible supply-air heading. Language_Init and Read_Language_File both write it
                // from the V2 or V3 property, so a value set here alone is overwritten at the next
                // language read.
                get { return _Zulufteinstellungen_Text; }
                set {
                        _Zulufteinstellungen_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }

            /// <summary>
            /// Visible option text for supply-air devices only, chosen the same way from V2 or V3.
            /// </summary>
            public string Zulufteinstellungen_Zuluft_Text
            {
                get { return _Zulufteinstellungen_Zuluft_Text; }
                set {
                        _Zulufteinstellungen_Zuluft_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }


            /// <summary>
            /// Visible option text for all devices, chosen the same way from V2 or V3.
            /// </summary>
            public string Zulufteinstellungen_Alle_Text
            {
                get { return _Zulufteinstellungen_Alle_Text; }
                set {
                        _Zulufteinstellungen_Alle_Text = value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }



            /// <summary>
            /// Holds the V2 text. Setting it notifies but does not change the visible heading; the
            /// copy into Zulufteinstellungen_Text happens only in Language_Init and
            /// Read_Language_File.
            /// </summary>
            public string Zulufteinstellungen_Text_V2
            {
                get { return _Zulufteinstellungen_Text_V2; }
                set
                {
                    _Zulufteinstellungen_Text_V2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Zulufteinstellungen_Zuluft_Text_V2
            {
                get { return _Zulufteinstellungen_Zuluft_Text_V2; }
                set
                {
                    _Zulufteinstellungen_Zuluft_Text_V2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            public string Zulufteinstellungen_Alle_Text_V2
            {
                get { return _Zulufteinstellungen_Alle_Text_V2; }
                set
                {
                    _Zulufteinstellungen_Alle_Text_V2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Holds the V3 text, with the same rule: setting it alone leaves the visible heading
            /// unchanged.
            /// </summary>
            public string Zulufteinstellungen_Text_V3
            {
                get { return _Zulufteinstellungen_Text_V3; }
                set
                {
                    _Zulufteinstellungen_Text_V3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Zulufteinstellungen_Zuluft_Text_V3
            {
                get { return _Zulufteinstellungen_Zuluft_Text_V3; }
                set
                {
                    _Zulufteinstellungen_Zuluft_Text_V3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            public string Zulufteinstellungen_Alle_Text_V3
            {
                get { return _Zulufteinstellungen_Alle_Text_V3; }
                set
                {
                    _Zulufteinstellungen_Alle_Text_V3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }



            // Funktion Externer Kontakt
            public string Funktion_Externer_Kontakt_Text
            {
                // External contact heading and its function choices below, all read raw.
                get { return _Funktion_Externer_Kontakt_Text; }
                set
                {
                    _Funktion_Externer_Kontakt_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Read from the tag spelled Funktion_Externer_Kontakt_Querluf.
            /// </summary>
            public string Funktion_Externer_Kontakt_Querluft_Text
            {
                get { return _Funktion_Externer_Kontakt_Querluft_Text; }
                set
                {
                    _Funktion_Externer_Kontakt_Querluft_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Funktion_Externer_Kontakt_Zuluft_Text
            {
                get { return _Funktion_Externer_Kontakt_Zuluft_Text; }
                set
                {
                    _Funktion_Externer_Kontakt_Zuluft_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            public string Funktion_Externer_Kontakt_Abluft_Text
            {
                get { return _Funktion_Externer_Kontakt_Abluft_Text; }
                set
                {
                    _Funktion_Externer_Kontakt_Abluft_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Fan level label and the choices that follow, including the level taken from the
            /// control unit and levels 1 to 5.
            /// </summary>
            public string Funktion_Externer_Kontakt_LS_Text
            {
                get { return _Funktion_Externer_Kontakt_LS_Text; }
                set
                {
                    _Funktion_Externer_Kontakt_LS_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Funktion_Externer_Kontakt_LS_ben_Text
            {
                get { return _Funktion_Externer_Kontakt_LS_ben_Text; }
                set
                {
                    _Funktion_Externer_Kontakt_LS_ben_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Funktion_Externer_Kontakt_LS_1_Text
            {
                get { return _Funktion_Externer_Kontakt_LS_1_Text; }
                set
                {
                    _Funktion_Externer_Kontakt_LS_1_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Funktion_Externer_Kontakt_LS_2_Text
            {
                get { return _Funktion_Externer_Kontakt_LS_2_Text; }
                set
                {
                    _Funktion_Externer_Kontakt_LS_2_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Funktion_Externer_Kontakt_LS_3_Text
            {
                get { return _Funktion_Externer_Kontakt_LS_3_Text; }
                set
                {
                    _Funktion_Externer_Kontakt_LS_3_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Funktion_Externer_Kontakt_LS_4_Text
            {
                get { return _Funktion_Externer_Kontakt_LS_4_Text; }
                set
                {
                    _Funktion_Externer_Kontakt_LS_4_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Funktion_Externer_Kontakt_LS_5_Text
            {
                get { return _Funktion_Externer_Kontakt_LS_5_Text; }
                set
                {
                    _Funktion_Externer_Kontakt_LS_5_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Standby and maximum level labels for the external contact.
            /// </summary>
            public string Funktion_Externer_Kontakt_LS0_Text
            {
                get { return _Funktion_Externer_Kontakt_LS0_Text; }
                set
                {
                    _Funktion_Externer_Kontakt_LS0_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Funktion_Externer_Kontakt_LS5_Text
            {
                get { return _Funktion_Externer_Kontakt_LS5_Text; }
                set
                {
                    _Funktion_Externer_Kontakt_LS5_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }




            // Funktion des Bedienteils
            public string Funktion_Bedienteil_Text
            {
                // Operating-mode function heading; the choices below cover any mode, heat
                // recovery, cross ventilation, supply air and exhaust air.
                get { return _Funktion_Bedienteil_Text; }
                set
                {
                    _Funktion_Bedienteil_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Funktion_Bedienteil_Aktiv_Text
            {
                get { return _Funktion_Bedienteil_Aktiv_Text; }
                set
                {
                    _Funktion_Bedienteil_Aktiv_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Funktion_Bedienteil_WRG_Text
            {
                get { return _Funktion_Bedienteil_WRG_Text; }
                set
                {
                    _Funktion_Bedienteil_WRG_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Funktion_Bedienteil_Querluft_Text
            {
                get { return _Funktion_Bedienteil_Querluft_Text; }
                set
                {
                    _Funktion_Bedienteil_Querluft_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Funktion_Bedienteil_Zuluft_Text
            {
                get { return _Funktion_Bedienteil_Zuluft_Text; }
                set
                {
                    _Funktion_Bedienteil_Zuluft_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Funktion_Bedienteil_Abluft_Text
            {
                get { return _Funktion_Bedienteil_Abluft_Text; }
                set
                {
                    _Funktion_Bedienteil_Abluft_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            // Schlummerfunktion / Partymodus

            public string Funktion_SchlummerParty_Text
            {
                // Sleep function and party mode heading; the properties below hold each function's
                // name, duration label and unit.
                get { return _Funktion_SchlummerParty_Text; }
                set
                {
                    _Funktion_SchlummerParty_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Funktion_Schlummer_Text
            {
                get { return _Funktion_Schlummer_Text; }
                set
                {
                    _Funktion_Schlummer_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Funktion_Partymodus_Text
            {
                get { return _Funktion_Partymodus_Text; }
                set
                {
                    _Funktion_Partymodus_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            public string Dauer_Schlummerfunktion_Text
            {
                get { return _Dauer_Schlummerfunktion_Text; }
                set
                {
                    _Dauer_Schlummerfunktion_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Dauer_Partymodus_Text
            {
                get { return _Dauer_Partymodus_Text; }
                set
                {
                    _Dauer_Partymodus_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Unit labels for the two durations; both defaults read "Min.".
            /// </summary>
            public string Schlummerfunktion_Einheit_Text
            {
                get { return _Schlummerfunktion_Einheit_Text; }
                set
                {
                    _Schlummerfunktion_Einheit_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Partymodus_Einheit_Text
            {
                get { return _Partymodus_Einheit_Text; }
                set
                {
                    _Partymodus_Einheit_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }




            // Betriebsstunden

            public string Bt_Betriebsstunden_Text
            {
                // Caption of the operating-hours reset button, read raw.
                get { return _Bt_Betriebsstunden_Text; }
                set
                {
                    _Bt_Betriebsstunden_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Label in front of the total operating hours, read raw.
            /// </summary>
            public string Gesamt_Betriebsstunden_Text
            {
                get { return _Gesamt_Betriebsstunden_Text; }
                set
                {
                    _Gesamt_Betriebsstunden_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            // LED-Anzeige

            public string LED_Anzeige_Text
            {
                // LED display heading, read raw.
                get { return _LED_Anzeige_Text; }
                set
                {
                    _LED_Anzeige_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Brightness label and its five choices, whose defaults are the digits 1 to 5.
            /// </summary>
            public string LED_Leuchtstaerke_Text
            {
                get { return _LED_Leuchtstaerke_Text; }
                set
                {
                    _LED_Leuchtstaerke_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string LED_Leuchtstaerke_1_Text
            {
                get { return _LED_Leuchtstaerke_1_Text; }
                set
                {
                    _LED_Leuchtstaerke_1_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string LED_Leuchtstaerke_2_Text
            {
                get { return _LED_Leuchtstaerke_2_Text; }
                set
                {
                    _LED_Leuchtstaerke_2_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string LED_Leuchtstaerke_3_Text
            {
                get { return _LED_Leuchtstaerke_3_Text; }
                set
                {
                    _LED_Leuchtstaerke_3_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string LED_Leuchtstaerke_4_Text
            {
                get { return _LED_Leuchtstaerke_4_Text; }
                set
                {
                    _LED_Leuchtstaerke_4_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string LED_Leuchtstaerke_5_Text
            {
                get { return _LED_Leuchtstaerke_5_Text; }
                set
                {
                    _LED_Leuchtstaerke_5_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// LED duration label and unit; the unit default is "Sec.".
            /// </summary>
            public string LED_Leuchtdauer_Text
            {
                get { return _LED_Leuchtdauer_Text; }
                set
                {
                    _LED_Leuchtdauer_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            public string LED_Leuchtdauer_Einheit_Text
            {
                get { return _LED_Leuchtdauer_Einheit_Text; }
                set
                {
                    _LED_Leuchtdauer_Einheit_Text= value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// The property name carries the _Text suffix while its backing field is
            /// _LED_Dauerleuchten; the file tag is LED_Dauerleuchten.
            /// </summary>
            public string LED_Dauerleuchten_Text
            {
                get { return _LED_Dauerleuchten; }
                set
                {
                    _LED_Dauerleuchten = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Notice label, read raw from the Notice_Label tag.
            /// </summary>
            public string Notice_Label_Text
            {
                get { return _Notice_Label_Text; }
                set {
                        _Notice_Label_Text= value;
                        OnPropertyChanged(new PropertyChangedEventArgs(null));
                    }
            }










            /// <summary>
            /// Service login texts: two prompts, the field labels, both buttons and the
            /// wrong-credentials notice.
            /// </summary>
            public string Service_Login_Dialog_1
            {
                get { return _Service_Login_Dialog_1; }
                set
                {
                    _Service_Login_Dialog_1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Service_Login_Dialog_2
            {
                get { return _Service_Login_Dialog_2; }
                set
                {
                    _Service_Login_Dialog_2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Service_Login_Benutzername
            {
                get { return _Service_Login_Benutzername; }
                set
                {
                    _Service_Login_Benutzername = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Service_Login_Passwort
            {
                get { return _Service_Login_Passwort; }
                set
                {
                    _Service_Login_Passwort = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Service_Login_OK
            {
                get { return _Service_Login_OK; }
                set
                {
                    _Service_Login_OK = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Service_Login_Abbrechen
            {
                get { return _Service_Login_Abbrechen; }
                set
                {
                    _Service_Login_Abbrechen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Service_Login_Notice
            {
                get { return _Service_Login_Notice; }
                set
                {
                    _Service_Login_Notice = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }





            /// <summary>
            /// Start-up dialog messages and the confirm caption, read raw from tags without the
            /// _Text suffix.
            /// </summary>
            public string AppStartDialog1_Message_Text
            {
                get { return _AppStartDialog1_Message_Text; }
                set
                {
                    _AppStartDialog1_Message_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            public string AppStartDialog2_Message_Text
            {
                get { return _AppStartDialog2_Message_Text; }
                set
                {
                    _AppStartDialog2_Message_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            public string AppStartDialog_Caption_Confirm_Text
            {
                get { return _AppStartDialog_Caption_Confirm_Text; }
                set
                {
                    _AppStartDialog_Caption_Confirm_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Device-conflict dialog message and title, read raw.
            /// </summary>
            public string DeviceConflict_Dialog_Message
            {
                get { return _DeviceConflict_Dialog_Message; }
                set
                {
                    _DeviceConflict_Dialog_Message = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string DeviceConflict_Dialog_Title
            {
                get { return _DeviceConflict_Dialog_Title; }
                set
                {
                    _DeviceConflict_Dialog_Title = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }



            // Konfiguration - Lüfterstufen

            public string Service_GUI_Luefterstufen
            {
                // Heading of the service fan level configuration, read raw.
                get { return _Service_GUI_Luefterstufen; }
                set
                {
                    _Service_GUI_Luefterstufen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }




            /// <summary>
            /// Labels for fan levels 1 to 5 on the service screen.
            /// </summary>
            public string Service_GUI_Luefterstufe_1
            {
                get { return _Service_GUI_Luefterstufe_1; }
                set
                {
                    _Service_GUI_Luefterstufe_1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Service_GUI_Luefterstufe_2
            {
                get { return _Service_GUI_Luefterstufe_2; }
                set
                {
                    _Service_GUI_Luefterstufe_2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Service_GUI_Luefterstufe_3
            {
                get { return _Service_GUI_Luefterstufe_3; }
                set
                {
                    _Service_GUI_Luefterstufe_3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            public string Service_GUI_Luefterstufe_4
            {
                get { return _Service_GUI_Luefterstufe_4; }
                set
                {
                    _Service_GUI_Luefterstufe_4 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Service_GUI_Luefterstufe_5
            {
                get { return _Service_GUI_Luefterstufe_5; }
                set
                {
                    _Service_GUI_Luefterstufe_5 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Headings and phase labels for the supply-air and exhaust-air set points.
            /// </summary>
            public string Service_GUI_Zuluftgeraete
            {
                get { return _Service_GUI_Zuluftgeraete; }
                set
                {
                    _Service_GUI_Zuluftgeraete = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Service_GUI_Zuluftphase
            {
                get { return _Service_GUI_Zuluftphase; }
                set
                {
                    _Service_GUI_Zuluftphase = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            public string Service_GUI_Abluftphase
            {
                get { return _Service_GUI_Abluftphase; }
                set
                {
                    _Service_GUI_Abluftphase = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            public string Service_GUI_Abluftgeraete
            {
                get { return _Service_GUI_Abluftgeraete; }
                set
                {
                    _Service_GUI_Abluftgeraete = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            /// <summary>
            /// Phase labels per ratio. The suffix pairs 11, 12, 23, 34 and 35 follow the same
            /// ratios as the Aufteilungsverhaeltnis labels.
            /// </summary>
            public string Service_GUI_Zuluftphase_11
            {
                get { return _Service_GUI_Zuluftphase_11; }
                set
                {
                    _Service_GUI_Zuluftphase_11 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            public string Service_GUI_Abluftphase_11
            {
                get { return _Service_GUI_Abluftphase_11; }
                set
                {
                    _Service_GUI_Abluftphase_11 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            public string Service_GUI_Zuluftphase_12
            {
                get { return _Service_GUI_Zuluftphase_12; }
                set
                {
                    _Service_GUI_Zuluftphase_12 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            public string Service_GUI_Abluftphase_12
            {
                get { return _Service_GUI_Abluftphase_12; }
                set
                {
                    _Service_GUI_Abluftphase_12 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            public string Service_GUI_Zuluftphase_23
            {
                get { return _Service_GUI_Zuluftphase_23; }
                set
                {
                    _Service_GUI_Zuluftphase_23 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            public string Service_GUI_Abluftphase_23
            {
                get { return _Service_GUI_Abluftphase_23; }
                set
                {
                    _Service_GUI_Abluftphase_23 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            public string Service_GUI_Zuluftphase_34
            {
                get { return _Service_GUI_Zuluftphase_34; }
                set
                {
                    _Service_GUI_Zuluftphase_34 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            public string Service_GUI_Abluftphase_34
            {
                get { return _Service_GUI_Abluftphase_34; }
                set
                {
                    _Service_GUI_Abluftphase_34 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            public string Service_GUI_Zuluftphase_35
            {
                get { return _Service_GUI_Zuluftphase_35; }
                set
                {
                    _Service_GUI_Zuluftphase_35 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            public string Service_GUI_Abluftphase_35
            {
                get { return _Service_GUI_Abluftphase_35; }
                set
                {
                    _Service_GUI_Abluftphase_35 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Cycle time label of the service screen.
            /// </summary>
            public string Service_GUI_Zykluszeit
            {
                get { return _Service_GUI_Zykluszeit; }
                set
                {
                    _Service_GUI_Zykluszeit = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Labels for the all-levels column, the switching delay and the technical parameters,
            /// including both debounce times.
            /// </summary>
            public string Service_GUI_Alle_Luefterstufen
            {
                get { return _Service_GUI_Alle_Luefterstufen; }
                set
                {
                    _Service_GUI_Alle_Luefterstufen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Service_GUI_Umschaltverzoegerung
            {
                get { return _Service_GUI_Umschaltverzoegerung; }
                set
                {
                    _Service_GUI_Umschaltverzoegerung = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Service_GUI_Technische_Parameter
            {
                get { return _Service_GUI_Technische_Parameter; }
                set
                {
                    _Service_GUI_Technische_Parameter = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Service_GUI_Entprellzeit_Taster
            {
                get { return _Service_GUI_Entprellzeit_Taster; }
                set
                {
                    _Service_GUI_Entprellzeit_Taster = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Service_GUI_Entprellzeit_Extern
            {
                get { return _Service_GUI_Entprellzeit_Extern; }
                set
                {
                    _Service_GUI_Entprellzeit_Extern = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Service_GUI_Umschaltzeit_Luefterstufe
            {
                get { return _Service_GUI_Umschaltzeit_Luefterstufe; }
                set
                {
                    _Service_GUI_Umschaltzeit_Luefterstufe = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Service_GUI_Umschaltzeit_Betriebsart
            {
                get { return _Service_GUI_Umschaltzeit_Betriebsart; }
                set
                {
                    _Service_GUI_Umschaltzeit_Betriebsart = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Caption whose default reads "Serviceebene beenden", loaded from the
            /// Service_GUI_Speichern tag.
            /// </summary>
            public string Service_GUI_Speichern
            {
                get { return _Service_GUI_Speichern; }
                set
                {
                    _Service_GUI_Speichern = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }






            /// <summary>
            /// The tooltip properties from here on hold HTML documents, either the built-in
            /// defaults or the output of GetTooltippFormated.
            /// </summary>
            public string Tooltip_Filterwechsel
            {
                get { return _Tooltip_Filterwechsel; }
                set
                {
                    _Tooltip_Filterwechsel = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Tooltip_Aufteilungsverhaeltnis
            {
                get { return _Tooltip_Aufteilungsverhaeltnis; }
                set
                {
                    _Tooltip_Aufteilungsverhaeltnis= value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Tooltip_Mindestluefterstufe
            {
                get { return _Tooltip_Mindestluefterstufe; }
                set
                {
                    _Tooltip_Mindestluefterstufe = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// First supply-air assignment tooltip. Read_Language_File loads it together with its
            /// _V2 variant.
            /// </summary>
            public string Tooltipp_ZuluftEinstellung
            {
                get { return _Tooltipp_ZuluftEinstellung; }
                set
                {
                    _Tooltipp_ZuluftEinstellung = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Tooltipp_ZuluftEinstellung_V2
            {
                get { return _Tooltipp_ZuluftEinstellung_V2; }
                set
                {
                    _Tooltipp_ZuluftEinstellung_V2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// First external contact tooltip, loaded together with its _V2 variant on every
            /// language read.
            /// </summary>
            public string Tooltipp_FunktionenExternerKontakt
            {
                get { return _Tooltipp_FunktionenExternerKontakt; }
                set
                {
                    _Tooltipp_FunktionenExternerKontakt = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }
            public string Tooltipp_FunktionenExternerKontakt_V2
            {
                get { return _Tooltipp_FunktionenExternerKontakt_V2; }
                set
                {
                    _Tooltipp_FunktionenExternerKontakt_V2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Tooltipp_FunktionBedienteil
            {
                get { return _Tooltipp_FunktionBedienteil; }
                set
                {
                    _Tooltipp_FunktionBedienteil = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            /// <summary>
            /// Read from the Tooltipp_FunktionBedienteil_ID3 tag and formatted like the other
            /// tooltips.
            /// </summary>
            public string Tooltipp_FunktionBedienteil_ID3_Text
            {
                get { return _Tooltipp_FunktionBedienteil_ID3_Text; }
                set
                {
                    _Tooltipp_FunktionBedienteil_ID3_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Tooltipp_LEDAnzeige
            {
                get { return _Tooltipp_LEDAnzeige; }
                set
                {
                    _Tooltipp_LEDAnzeige = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Tooltipp_TechnischeParameter
            {
                get { return _Tooltipp_TechnischeParameter; }
                set
                {
                    _Tooltipp_TechnischeParameter = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string Tooltipp_Luefterstufen
            {
                get { return _Tooltipp_Luefterstufen; }
                set
                {
                    _Tooltipp_Luefterstufen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            /// <summary>
            /// Sleep and party tooltip, read from the Tooltipp_SchlummerParty tag.
            /// </summary>
            public string Tooltipp_SchlummerParty_Text
            {
                get { return _Tooltipp_SchlummerParty_Text; }
                set
                {
                    _Tooltipp_SchlummerParty_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }








            /// <summary>
            /// Lock dialog texts: title, PIN and repeat fields, the lock, cancel and unlock
            /// buttons, prompts and notices. All are read with line-break conversion.
            /// </summary>
            public string MIVIREN_Sperren_Title_Text
            {
                get { return _MIVIREN_Sperren_Title_Text; }
                set
                {
                    _MIVIREN_Sperren_Title_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string MIVIREN_Sperren_Pin_Text
            {
                get { return _MIVIREN_Sperren_Pin_Text; }
                set
                {
                    _MIVIREN_Sperren_Pin_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }


            public string MIVIREN_Sperren_Confirm_Text
            {
                get { return _MIVIREN_Sperren_Confirm_Text; }
                set
                {
                    _MIVIREN_Sperren_Confirm_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string MIVIREN_Sperren_Sperren_Text
            {
                get { return _MIVIREN_Sperren_Sperren_Text; }
                set
                {
                    _MIVIREN_Sperren_Sperren_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string MIVIREN_Sperren_Abbrechen_Text
            {
                get { return _MIVIREN_Sperren_Abbrechen_Text; }
                set
                {
                    _MIVIREN_Sperren_Abbrechen_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string MIVIREN_Sperren_Entsperren_Text
            {
                get { return _MIVIREN_Sperren_Entsperren_Text; }
                set
                {
                    _MIVIREN_Sperren_Entsperren_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string MIVIREN_Sperren_Dialog_1_Text
            {
                get { return _MIVIREN_Sperren_Dialog_1_Text; }
                set
                {
                    _MIVIREN_Sperren_Dialog_1_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string MIVIREN_Sperren_Dialog_2_Text
            {
                get { return _MIVIREN_Sperren_Dialog_2_Text; }
                set
                {
                    _MIVIREN_Sperren_Dialog_2_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string MIVIREN_Sperren_Dialog_3_Text
            {
                get { return _MIVIREN_Sperren_Dialog_3_Text; }
                set
                {
                    _MIVIREN_Sperren_Dialog_3_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }



            /// <summary>
            /// Notices for a repeated PIN that does not match and for a wrong PIN, read with
            /// line-break conversion.
            /// </summary>
            public string MIVIREN_Sperren_Notice_1_Text
            {
                get { return _MIVIREN_Sperren_Notice_1_Text; }
                set
                {
                    _MIVIREN_Sperren_Notice_1_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            public string MIVIREN_Sperren_Notice_2_Text
            {
                get { return _MIVIREN_Sperren_Notice_2_Text; }
                set
                {
                    _MIVIREN_Sperren_Notice_2_Text = value;
                    OnPropertyChanged(new PropertyChangedEventArgs(null));
                }
            }

            #endregion
        }
    }
}
