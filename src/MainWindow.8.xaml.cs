using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Shell;

namespace TELLEDOR
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Oberfläche - Allgemein

        /// <summary>
        /// These controls are created here as plain instances. BenannteElementeVerbinden attaches
        /// its handlers to whatever objects these fields hold when it runs. If a field is later
        /// given a different instance, the handlers stay on the old one and the new control gets
        /// none.
        /// </summary>
        internal TaskbarItemInfo tbio = new TaskbarItemInfo();
        internal ProgressBar ProgressIndicator = new ProgressBar();
        internal Button SaveDebugLog = new Button();
        internal Button ClearDebugLog = new Button();
        internal ComboBox LanguageSelector = new ComboBox();
        internal Button Bt_Beenden = new Button();
        internal Button Bt_Werkseinstellung = new Button();
        internal Button SaveServiceConfig = new Button();
        internal Button Bt_Betriebsstunden = new Button();
        internal WebBrowser TooltipBox = new WebBrowser();

        #endregion

        #region Oberfläche - Customer

        internal Grid CustomerGrid = new Grid();
        internal Label L_Betriebsstunden = new Label();
        internal Label L_Betriebsstunden2 = new Label();

        internal TextBlock L_Aufteilungsverhaeltnis = new TextBlock();
        /// <summary>
        /// The five ratio choices are named after their ratio, for example P050_1_2 for 1:2. The
        /// same suffixes (1_1, 1_2, 2_3, 3_4, 3_5) reappear as the last two parts of the V_ZU_ and
        /// V_AB_ spin boxes. Adding or removing a ratio therefore touches those grids as well.
        /// </summary>
        internal RadioButton P050_1_1 = new RadioButton();
        /// <summary>
        /// Each setting control has a matching _Factory label beside it. Renaming or removing one
        /// without the other leaves the pair out of step.
        /// </summary>
        internal Label P050_1_1_Factory = new Label();
        internal Image IconAufteilungsverhaeltnis1 = new Image();
        internal RadioButton P050_1_2 = new RadioButton();
        internal Label P050_1_2_Factory = new Label();
        internal Image IconAufteilungsverhaeltnis2 = new Image();
        internal RadioButton P050_2_3 = new RadioButton();
        internal Label P050_2_3_Factory = new Label();
        internal Image IconAufteilungsverhaeltnis3 = new Image();
        internal RadioButton P050_3_4 = new RadioButton();
        internal Label P050_3_4_Factory = new Label();
        internal Image IconAufteilungsverhaeltnis4 = new Image();
        internal RadioButton P050_3_5 = new RadioButton();
        internal Label P050_3_5_Factory = new Label();
        internal Image IconAufteilungsverhaeltnis5 = new Image();

        internal TextBlock L_Filterwechsel = new TextBlock();
        /// <summary>
        /// The filter interval radio buttons carry their value in the name suffix: 3, 6, 9 and 12.
        /// </summary>
        internal RadioButton P040_3 = new RadioButton();
        internal Label P040_3_Factory = new Label();
        internal Image IconFilterwechsel1 = new Image();
        internal RadioButton P040_6 = new RadioButton();
        internal Label P040_6_Factory = new Label();
        internal Image IconFilterwechsel2 = new Image();
        internal RadioButton P040_9 = new RadioButton();
        internal Label P040_9_Factory = new Label();
        internal Image IconFilterwechsel3 = new Image();
        internal RadioButton P040_12 = new RadioButton();
        internal Label P040_12_Factory = new Label();
        internal Image IconFilterwechsel4 = new Image();

        internal TextBlock L_LEDAnzeige = new TextBlock();
        internal RadioButton P106_1 = new RadioButton();
        internal Label P106_1_Factory = new Label();
        internal RadioButton P106_2 = new RadioButton();
        internal Label P106_2_Factory = new Label();
        internal RadioButton P106_3 = new RadioButton();
        internal Label P106_3_Factory = new Label();
        internal RadioButton P106_4 = new RadioButton();
        internal Label P106_4_Factory = new Label();
        internal RadioButton P106_5 = new RadioButton();
        internal Label P106_5_Factory = new Label();
        internal Image IconLEDAnzeige1 = new Image();
        internal Label L_Leuchtstaerke = new Label();
        internal Slider P105 = new Slider();
        internal Image IconLEDAnzeige2 = new Image();
        internal Label L_Leuchtdauer = new Label();
        internal CheckBox P107 = new CheckBox();
        internal Label L_Dauerleuchten = new Label();
        internal Label P107_Factory = new Label();
        internal Image IconLEDAnzeige3 = new Image();

        internal TextBlock L_Mindestluefterstufe = new TextBlock();
        internal RadioButton P009_LS0_nicht_aktiv = new RadioButton();
        internal Label P009_LS0_nicht_aktiv_Factory = new Label();
        internal Image IconMindestluefterstufe1 = new Image();
        internal RadioButton P009_LS0_aktiv = new RadioButton();
        internal Label P009_LS0_aktiv_Factory = new Label();
        internal Image IconMindestluefterstufe2 = new Image();

        internal TextBlock L_ZuluftEinstellungen = new TextBlock();
        internal RadioButton P007_Zuluft = new RadioButton();
        internal Label P007_Zuluft_Factory = new Label();
        internal Image IconZuluftEinstellung1 = new Image();
        internal RadioButton P007_Alle = new RadioButton();
        internal Label P007_Alle_Factory = new Label();
        internal Image IconZuluftEinstellung2 = new Image();

        /// <summary>
        /// The single-choice panel for this function is built from RadioButtons, so only one of its
        /// four options can be selected at a time. Ba_V3 below offers similar options as
        /// independent CheckBoxes instead.
        /// </summary>
        internal StackPanel Ba_V2 = new StackPanel();
        internal TextBlock L_FunktionBedienteil = new TextBlock();
        internal RadioButton P102_Aktiv = new RadioButton();
        internal Label P102_Aktiv_Factory = new Label();
        internal Image IconFunktionBedienteil1 = new Image();
        internal RadioButton P102_WRG = new RadioButton();
        internal Label P102_WRG_Factory = new Label();
        internal Image IconFunktionBedienteil2 = new Image();
        internal RadioButton P102_Querluft = new RadioButton();
        internal Label P102_Querluft_Factory = new Label();
        internal Image IconFunktionBedienteil3 = new Image();
        internal RadioButton P102_Zuluft = new RadioButton();
        internal Label P102_Zuluft_Factory = new Label();
        internal Image IconFunktionBedienteil4 = new Image();

        /// <summary>
        /// These are CheckBoxes, not RadioButtons, so any combination of the four can be selected,
        /// including none or all.
        /// </summary>
        internal StackPanel Ba_V3 = new StackPanel();
        internal TextBlock L_Funktion2Bedienteil = new TextBlock();
        internal CheckBox P102_WRG2 = new CheckBox();
        internal Label P102_WRG2_Factory = new Label();
        internal Image IconFunktion2Bedienteil1 = new Image();
        internal CheckBox P102_Querluft2 = new CheckBox();
        internal Label P102_Querluft2_Factory = new Label();
        internal Image IconFunktion2Bedienteil2 = new Image();
        internal CheckBox P102_Zuluft2 = new CheckBox();
        internal Label P102_Zuluft2_Factory = new Label();
        internal Image IconFunktion2Bedienteil3 = new Image();
        internal CheckBox P102_Abluft2 = new CheckBox();
        internal Label P102_Abluft2_Factory = new Label();
        internal Image IconFunktion2Bedienteil4 = new Image();

        internal TextBlock L_FunktionExternerKontakt = new TextBlock();
        internal RadioButton P008_Querluft = new RadioButton();
        internal Label P008_Querluft_Factory = new Label();
        internal Image IconFunktionenExternerKontakt1 = new Image();
        internal RadioButton P008_Zuluft = new RadioButton();
        internal Label P008_Zuluft_Factory = new Label();
        internal Label PAR_EXT_STUFE_Text = new Label();
        internal Image IconFunktionenExternerKontakt2 = new Image();
        internal RadioButton P008_Abluft = new RadioButton();
        internal Label P008_Abluft_Factory = new Label();
        /// <summary>
        /// The customer combo box declares four levels, 0 to 3. The service counterpart
        /// PAR_EXT_STUFE_Service declares six, 0 to 5.
        /// </summary>
        internal ComboBox PAR_EXT_STUFE = new ComboBox();
        internal ComboBoxItem PAR_EXT_STUFE_0 = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_0_Factory = new TextBlock();
        internal ComboBoxItem PAR_EXT_STUFE_1 = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_1_Factory = new TextBlock();
        internal ComboBoxItem PAR_EXT_STUFE_2 = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_2_Factory = new TextBlock();
        internal ComboBoxItem PAR_EXT_STUFE_3 = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_3_Factory = new TextBlock();
        internal Image IconFunktionenExternerKontakt3 = new Image();
        internal Rectangle P008_Border = new Rectangle();
        /// <summary>
        /// P008_LS0 and P008_LS5 have their own Rectangle, P008_Border, declared with them.
        /// </summary>
        internal RadioButton P008_LS0 = new RadioButton();
        internal Label P008_LS0_Factory = new Label();
        internal Image IconFunktionenExternerKontakt4 = new Image();
        internal RadioButton P008_LS5 = new RadioButton();
        internal Label P008_LS5_Factory = new Label();
        internal Image IconFunktionenExternerKontakt5 = new Image();

        internal TextBlock L_Stufenzuordnung = new TextBlock();
        internal Image IconStufenzuordnung1 = new Image();
        internal Image IconStufenzuordnung2 = new Image();
        internal Image IconStufenzuordnung3 = new Image();
        /// <summary>
        /// There are three level-assignment combo boxes, P200_1 to P200_3, each with its own info
        /// icon. A fourth one would need a new icon entry in infoSymbole as well.
        /// </summary>
        internal ComboBox P200_1 = new ComboBox();
        internal ComboBox P200_2 = new ComboBox();
        internal ComboBox P200_3 = new ComboBox();

        internal StackPanel Schl_Party = new StackPanel();
        internal TextBlock L_Funktion_SchlummerParty = new TextBlock();
        internal CheckBox PAR_SCHLUMMER_PARTY_AKTIV_0 = new CheckBox();
        internal Label L_Schlummer = new Label();
        internal Label PAR_SCHLUMMER_PARTY_AKTIV_0_Factory = new Label();
        internal Label L_Schlummerdauer_Dauer = new Label();
        /// <summary>
        /// SpinBox is a control from CMControls, not a WPF control, so its events and value range
        /// are set up outside this file.
        /// </summary>
        internal CMControls.SpinBox PAR_SCHLUMMER_DAUER = new CMControls.SpinBox();
        internal Label L_Schlummerdauer_Einheit = new Label();
        internal Image IconFunktionSchlummerParty1 = new Image();
        internal CheckBox PAR_SCHLUMMER_PARTY_AKTIV_1 = new CheckBox();
        internal Label L_Partymodus = new Label();
        internal Label PAR_SCHLUMMER_PARTY_AKTIV_1_Factory = new Label();
        internal Label L_Partymodus_Dauer = new Label();
        internal CMControls.SpinBox PAR_PARTY_DAUER = new CMControls.SpinBox();
        internal Label L_Partydauer_Einheit = new Label();
        internal Image IconFunktionSchlummerParty2 = new Image();

        internal Button DeviceDownloadCustomer = new Button();
        internal Image DownloadIcon = new Image();
        internal Button DeviceUploadCustomer = new Button();
        internal Image UploadIcon = new Image();
        internal DockPanel DeviceLockCustomer = new DockPanel();
        internal Button LockIcon = new Button();
        internal Button UnlockIcon = new Button();
        internal Button SaveFile = new Button();
        internal Image SaveFileIcon = new Image();
        internal Button LoadFile = new Button();
        internal Image LoadFileIcon = new Image();

        #endregion

        #region Oberfläche - Service - PWM

        /// <summary>
        /// Everything from here down belongs to the service view. Most customer settings are
        /// declared a second time with a _Service suffix. A new setting must be declared, wired and
        /// given icons in both places.
        /// </summary>
        internal DockPanel ServicePanel = new DockPanel();
        internal Label ParameterGeladen = new Label();
        internal Label ParameterArt = new Label();
        internal Label ParameterPfad = new Label();
        internal TabItem PWMTab = new TabItem();
        internal Grid ServiceGrid = new Grid();

        internal Image IconKonfigurationLuefterstufen1 = new Image();
        /// <summary>
        /// Fan level rows use the pattern V0rc, where r is the row (1 to 3) and c is the column (1
        /// to 5). For example, V023 is row 2, column 3. Only the first column of rows 1 and 2 has a
        /// _Locked label next to it.
        /// </summary>
        internal CMControls.SpinBox V011 = new CMControls.SpinBox();
        internal Label V011_Locked = new Label();
        internal CMControls.SpinBox V012 = new CMControls.SpinBox();
        internal CMControls.SpinBox V013 = new CMControls.SpinBox();
        internal CMControls.SpinBox V014 = new CMControls.SpinBox();
        internal CMControls.SpinBox V015 = new CMControls.SpinBox();

        internal Image IconKonfigurationLuefterstufen2 = new Image();
        internal CMControls.SpinBox V021 = new CMControls.SpinBox();
        internal Label V021_Locked = new Label();
        internal CMControls.SpinBox V022 = new CMControls.SpinBox();
        internal CMControls.SpinBox V023 = new CMControls.SpinBox();
        internal CMControls.SpinBox V024 = new CMControls.SpinBox();
        internal CMControls.SpinBox V025 = new CMControls.SpinBox();

        internal Label Zuluftphase_Verhaeltnis = new Label();
        internal Image IconKonfigurationLuefterstufen3 = new Image();
        /// <summary>
        /// Supply ratio grid named V_ZU_&lt;row&gt;_&lt;ratio&gt;. The row runs from 1 to 5, and
        /// the ratio part is one of the five P050 suffixes. For example, V_ZU_4_3_4 is row 4 in the
        /// 3:4 column, which makes 25 spin boxes. Only V_ZU_1_1_1 has a _Locked label.
        /// </summary>
        internal CMControls.SpinBox V_ZU_1_1_1 = new CMControls.SpinBox();
        internal Label V_ZU_1_1_1_Locked = new Label();
        internal CMControls.SpinBox V_ZU_1_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_1_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_1_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_1_3_5 = new CMControls.SpinBox();
        internal Label Abluftgeraete_Zuluft = new Label();
        internal CMControls.SpinBox V_ZU_2_1_1 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_2_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_2_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_2_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_2_3_5 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_3_1_1 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_3_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_3_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_3_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_3_3_5 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_4_1_1 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_4_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_4_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_4_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_4_3_5 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_5_1_1 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_5_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_5_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_5_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_ZU_5_3_5 = new CMControls.SpinBox();

        internal Label Abluftphase_Verhaeltnis = new Label();
        internal Image IconKonfigurationLuefterstufen4 = new Image();
        internal Label Abluftgeraete_Abluft = new Label();
        /// <summary>
        /// Exhaust ratio grid laid out exactly like the V_ZU_ grid: five rows by the same five
        /// ratio columns, with only V_AB_1_1_1 carrying a _Locked label. Keep both grids the same
        /// shape when adding or removing a ratio.
        /// </summary>
        internal CMControls.SpinBox V_AB_1_1_1 = new CMControls.SpinBox();
        internal Label V_AB_1_1_1_Locked = new Label();
        internal CMControls.SpinBox V_AB_1_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_1_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_1_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_1_3_5 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_2_1_1 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_2_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_2_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_2_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_2_3_5 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_3_1_1 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_3_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_3_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_3_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_3_3_5 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_4_1_1 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_4_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_4_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_4_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_4_3_5 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_5_1_1 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_5_1_2 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_5_2_3 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_5_3_4 = new CMControls.SpinBox();
        internal CMControls.SpinBox V_AB_5_3_5 = new CMControls.SpinBox();

        internal Image IconKonfigurationLuefterstufen5 = new Image();
        internal CMControls.SpinBox V031 = new CMControls.SpinBox();
        internal CMControls.SpinBox V032 = new CMControls.SpinBox();
        internal CMControls.SpinBox V033 = new CMControls.SpinBox();
        internal CMControls.SpinBox V034 = new CMControls.SpinBox();
        internal CMControls.SpinBox V035 = new CMControls.SpinBox();

        #endregion

        #region Oberfläche - Service - Variablen

        internal TabItem VariablenTab = new TabItem();
        internal Grid ServiceGridCust = new Grid();

        /// <summary>
        /// This is the service copy of the customer settings above. It is a separate set of
        /// controls, so changing a value here does not by itself change the customer control of the
        /// same name.
        /// </summary>
        internal TextBlock L_Aufteilungsverhaeltnis_Service = new TextBlock();
        internal RadioButton P050_1_1_Service = new RadioButton();
        internal Label P050_1_1_Factory_Service = new Label();
        internal Image IconAufteilungsverhaeltnisService1 = new Image();
        internal RadioButton P050_1_2_Service = new RadioButton();
        internal Label P050_1_2_Factory_Service = new Label();
        internal Image IconAufteilungsverhaeltnisService2 = new Image();
        internal RadioButton P050_2_3_Service = new RadioButton();
        internal Label P050_2_3_Factory_Service = new Label();
        internal Image IconAufteilungsverhaeltnisService3 = new Image();
        internal RadioButton P050_3_4_Service = new RadioButton();
        internal Label P050_3_4_Factory_Service = new Label();
        internal Image IconAufteilungsverhaeltnisService4 = new Image();
        internal RadioButton P050_3_5_Service = new RadioButton();
        internal Label P050_3_5_Factory_Service = new Label();
        internal Image IconAufteilungsverhaeltnisService5 = new Image();

        internal TextBlock L_Filterwechsel_Service = new TextBlock();
        internal RadioButton P040_3_Service = new RadioButton();
        internal Label P040_3_Factory_Service = new Label();
        internal Image IconFilterwechselService1 = new Image();
        internal RadioButton P040_6_Service = new RadioButton();
        internal Label P040_6_Factory_Service = new Label();
        internal Image IconFilterwechselService2 = new Image();
        internal RadioButton P040_9_Service = new RadioButton();
        internal Label P040_9_Factory_Service = new Label();
        internal Image IconFilterwechselService3 = new Image();
        internal RadioButton P040_12_Service = new RadioButton();
        internal Label P040_12_Factory_Service = new Label();
        internal Image IconFilterwechselService4 = new Image();

        internal TextBlock L_LEDAnzeige_Service = new TextBlock();
        internal RadioButton P106_1_Service = new RadioButton();
        internal Label P106_1_Factory_Service = new Label();
        internal RadioButton P106_2_Service = new RadioButton();
        internal Label P106_2_Factory_Service = new Label();
        internal RadioButton P106_3_Service = new RadioButton();
        internal Label P106_3_Factory_Service = new Label();
        internal RadioButton P106_4_Service = new RadioButton();
        internal Label P106_4_Factory_Service = new Label();
        internal RadioButton P106_5_Service = new RadioButton();
        internal Label P106_5_Factory_Service = new Label();
        internal Label L_Leuchtstaerke_Service = new Label();
        internal Image IconLEDAnzeigeService1 = new Image();
        internal Slider P105_Service = new Slider();
        internal Label L_Leuchtdauer_Service = new Label();
        internal Image IconLEDAnzeigeService2 = new Image();
        internal CheckBox P107_Service = new CheckBox();
        internal Label L_Dauerleuchten_Service = new Label();
        internal Label P107_Factory_Service = new Label();
        internal Image IconLEDAnzeigeService3 = new Image();

        internal TextBlock L_Mindestluefterstufe_Service = new TextBlock();
        internal RadioButton P009_LS0_nicht_aktiv_Service = new RadioButton();
        internal Label P009_LS0_nicht_aktiv_Factory_Service = new Label();
        internal Image IconMindestluefterstufeService1 = new Image();
        internal RadioButton P009_LS0_aktiv_Service = new RadioButton();
        internal Label P009_LS0_aktiv_Factory_Service = new Label();
        internal Image IconMindestluefterstufeService2 = new Image();

        internal TextBlock L_ZuluftEinstellungen_Service = new TextBlock();
        internal RadioButton P007_Zuluft_Service = new RadioButton();
        internal Label P007_Zuluft_Factory_Service = new Label();
        internal Image IconZuluftEinstellungService1 = new Image();
        internal RadioButton P007_Alle_Service = new RadioButton();
        internal Label P007_Alle_Factory_Service = new Label();
        internal Image IconZuluftEinstellungService2 = new Image();

        internal StackPanel Ba_Service_V2 = new StackPanel();
        internal TextBlock L_FunktionBedienteil_Service = new TextBlock();
        internal RadioButton P102_Aktiv_Service = new RadioButton();
        internal Label P102_Aktiv_Factory_Service = new Label();
        internal Image IconFunktionBedienteilService1 = new Image();
        internal RadioButton P102_WRG_Service = new RadioButton();
        internal Label P102_WRG_Factory_Service = new Label();
        internal Image IconFunktionBedienteilService2 = new Image();
        internal RadioButton P102_Querluft_Service = new RadioButton();
        internal Label P102_Querluft_Factory_Service = new Label();
        internal Image IconFunktionBedienteilService3 = new Image();
        internal RadioButton P102_Zuluft_Service = new RadioButton();
        internal Label P102_Zuluft_Factory_Service = new Label();
        internal Image IconFunktionBedienteilService4 = new Image();

        internal StackPanel Ba_Service_V3 = new StackPanel();
        internal TextBlock L_Funktion2Bedienteil_Service = new TextBlock();
        internal CheckBox P102_WRG2_Service = new CheckBox();
        internal Label P102_WRG2_Factory_Service = new Label();
        internal Image IconFunktion2Bedienteil1_Service = new Image();
        internal CheckBox P102_Querluft2_Service = new CheckBox();
        internal Label P102_Querluft2_Factory_Service = new Label();
        internal Image IconFunktion2Bedienteil2_Service = new Image();
        internal CheckBox P102_Zuluft2_Service = new CheckBox();
        internal Label P102_Zuluft2_Factory_Service = new Label();
        internal Image IconFunktion2Bedienteil3_Service = new Image();
        internal CheckBox P102_Abluft2_Service = new CheckBox();
        internal Label P102_Abluft2_Factory_Service = new Label();
        internal Image IconFunktion2Bedienteil4_Service = new Image();

        internal TextBlock L_FunktionExternerKontakt_Service = new TextBlock();
        internal RadioButton P008_Querluft_Service = new RadioButton();
        internal Label P008_Querluft_Factory_Service = new Label();
        internal Image IconFunktionenExternerKontaktService1 = new Image();
        internal RadioButton P008_Zuluft_Service = new RadioButton();
        internal Label P008_Zuluft_Factory_Service = new Label();
        internal Label PAR_EXT_STUFE_Text_Service = new Label();
        internal Image IconFunktionenExternerKontaktService2 = new Image();
        internal RadioButton P008_Abluft_Service = new RadioButton();
        internal Label P008_Abluft_Factory_Service = new Label();
        /// <summary>
        /// The service combo box offers levels 4 and 5 in addition to the customer's 0 to 3. Any
        /// code that maps an index between the two must allow for the different item counts.
        /// </summary>
        internal ComboBox PAR_EXT_STUFE_Service = new ComboBox();
        internal ComboBoxItem PAR_EXT_STUFE_0_Service = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_0_Factory_Service = new TextBlock();
        internal ComboBoxItem PAR_EXT_STUFE_1_Service = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_1_Factory_Service = new TextBlock();
        internal ComboBoxItem PAR_EXT_STUFE_2_Service = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_2_Factory_Service = new TextBlock();
        internal ComboBoxItem PAR_EXT_STUFE_3_Service = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_3_Factory_Service = new TextBlock();
        internal ComboBoxItem PAR_EXT_STUFE_4_Service = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_4_Factory_Service = new TextBlock();
        internal ComboBoxItem PAR_EXT_STUFE_5_Service = new ComboBoxItem();
        internal TextBlock PAR_EXT_STUFE_5_Factory_Service = new TextBlock();
        internal Image IconFunktionenExternerKontakt3_Service = new Image();
        internal Rectangle P008_Border_Service = new Rectangle();
        internal RadioButton P008_LS0_Service = new RadioButton();
        internal Label P008_LS0_Factory_Service = new Label();
        internal Image IconFunktionenExternerKontaktService4 = new Image();
        internal RadioButton P008_LS5_Service = new RadioButton();
        internal Label P008_LS5_Factory_Service = new Label();
        internal Image IconFunktionenExternerKontaktService5 = new Image();

        internal StackPanel Schl_Party_Service = new StackPanel();
        internal TextBlock L_Funktion_SchlummerParty_Service = new TextBlock();
        internal CheckBox PAR_SCHLUMMER_PARTY_AKTIV_0_Service = new CheckBox();
        internal Label L_Schlummer_Service = new Label();
        internal Label PAR_SCHLUMMER_PARTY_AKTIV_0_Factory_Service = new Label();
        internal Label L_Schlummerdauer_Dauer_Service = new Label();
        internal CMControls.SpinBox PAR_SCHLUMMER_DAUER_Service = new CMControls.SpinBox();
        internal Label L_Schlummerdauer_Einheit_Service = new Label();
        internal Image IconFunktionSchlummerParty1_Service = new Image();
        internal CheckBox PAR_SCHLUMMER_PARTY_AKTIV_1_Service = new CheckBox();
        internal Label L_Partymodus_Service = new Label();
        internal Label PAR_SCHLUMMER_PARTY_AKTIV_1_Factory_Service = new Label();
        internal Label L_Partymodus_Dauer_Service = new Label();
        internal CMControls.SpinBox PAR_PARTY_DAUER_Service = new CMControls.SpinBox();
        internal Label L_Partydauer_Einheit_Service = new Label();
        internal Image IconFunktionSchlummerParty2_Service = new Image();

        internal TextBlock L_Stufenzuordnung_Service = new TextBlock();
        internal Image IconStufenzuordnungService1 = new Image();
        internal Image IconStufenzuordnungService2 = new Image();
        internal Image IconStufenzuordnungService3 = new Image();
        internal ComboBox P200_1_Service = new ComboBox();
        internal ComboBox P200_2_Service = new ComboBox();
        internal ComboBox P200_3_Service = new ComboBox();

        internal Label L_Betriebsstunden_Service = new Label();
        internal Label L_Dateipfad_Service = new Label();
        internal Label L_Dateipfad_Datum_Service = new Label();

        #endregion

        #region Oberfläche - Service - Technische Parameter

        internal TabItem TechnikTab = new TabItem();
        internal StackPanel TechnischeParameterPanel = new StackPanel();
        internal Label L_Verzoegerung_Abluft_1 = new Label();
        internal Label L_Verzoegerung_Abluft_2 = new Label();
        internal Image IconTechnischeParameter1 = new Image();
        internal Label L_Entprellzeit_Taster_1 = new Label();
        internal Image IconTechnischeParameter2 = new Image();
        internal Label L_Entprellzeit_Extern_1 = new Label();
        internal Image IconTechnischeParameter3 = new Image();
        internal Label L_Verzoegerung_Luefterstufe_1 = new Label();
        internal Image IconTechnischeParameter4 = new Image();
        internal Label L_Verzoegerung_Betriebsart_1 = new Label();
        internal Image IconTechnischeParameter5 = new Image();
        /// <summary>
        /// Each technical parameter spin box sits between two labels. For P101, the labels are
        /// L_Verzoegerung_Abluft_2 before it and L_Verzoegerung_Abluft_3 after it. Note that the P
        /// numbers do not follow the on-screen order: 101, 002, 005, 003, 006.
        /// </summary>
        internal CMControls.SpinBox P101 = new CMControls.SpinBox();
        internal Label L_Verzoegerung_Abluft_3 = new Label();
        internal CMControls.SpinBox P002 = new CMControls.SpinBox();
        internal Label L_Entprellzeit_Taster_2 = new Label();
        internal CMControls.SpinBox P005 = new CMControls.SpinBox();
        internal Label L_Entprellzeit_Extern_2 = new Label();
        internal CMControls.SpinBox P003 = new CMControls.SpinBox();
        internal Label L_Verzoegerung_Luefterstufe_2 = new Label();
        internal CMControls.SpinBox P006 = new CMControls.SpinBox();
        internal Label L_Verzoegerung_Betriebsart_2 = new Label();

        internal Button DeviceDownloadService = new Button();
        internal Image DownloadIconService = new Image();
        internal Button DeviceUploadService = new Button();
        internal Image UploadIconService = new Image();
        internal Button ServicePinClear = new Button();
        internal Button SaveFileService = new Button();
        internal Image SaveFileIconService = new Image();
        internal Button LoadFileService = new Button();
        internal Image LoadFileIconService = new Image();

        internal TextBox DebugDisplay = new TextBox();

        #endregion

        /// <summary>
        /// Verbindet die Bedienelemente der Oberfläche mit ihren Ereignisbehandlungen.
        /// </summary>
        private void BenannteElementeVerbinden()
        {
            // Handlers are added with += and never removed. If this method is called a second
            // time, every handler is attached twice and runs twice per event. It must therefore
            // run exactly once, after all fields hold their final instances.
            SaveDebugLog.Click += DebugLog_Speichern_Click;
            ClearDebugLog.Click += DebugLog_Loeschen_Click;
            LanguageSelector.SelectionChanged += Sprache_SelectionChanged;
            // The language selector reacts both to a change of selection and to the mouse leaving
            // it, so these two handlers can both run during one interaction.
            LanguageSelector.MouseLeave += LanguageSelector_MouseLeave;
            Bt_Beenden.Click += Beenden_Click;
            Bt_Werkseinstellung.Click += Werkseinstellung_Customer_Click;
            SaveServiceConfig.Click += ServiceConfig_Uebernehmen;
            Bt_Betriebsstunden.Click += Betriebsstunden_Customer_Click;

            DeviceDownloadCustomer.Click += Bedienteil_Lesen_Customer_Click;
            DeviceUploadCustomer.Click += Bedienteil_Schreiben_Customer_Click;
            // LockIcon and UnlockIcon share one handler. That handler has to tell lock from unlock
            // itself, for example from the sender or the current state.
            LockIcon.Click += Bedienteil_Sperren_Customer_Click;
            UnlockIcon.Click += Bedienteil_Sperren_Customer_Click;
            SaveFile.Click += Datei_Schreiben_Customer_Click;
            LoadFile.Click += Datei_Lesen_Customer_Click;

            // The service buttons use their own handlers, separate from the customer ones, even
            // for matching actions such as reading and writing the control panel and the file.
            DeviceDownloadService.Click += Bedienteil_Lesen_Service_Click;
            DeviceUploadService.Click += Bedienteil_Schreiben_Service_Click;
            ServicePinClear.Click += ServicePin_Clear;
            SaveFileService.Click += Datei_Schreiben_Service_Click;
            LoadFileService.Click += Datei_Lesen_Service_Click;

            // Info-Symbole zeigen beim Darüberfahren ihren Tooltip-Text an.
            Image[] infoSymbole =
            {
                IconAufteilungsverhaeltnis1, IconAufteilungsverhaeltnis2, IconAufteilungsverhaeltnis3, IconAufteilungsverhaeltnis4, IconAufteilungsverhaeltnis5,
                IconFilterwechsel1, IconFilterwechsel2, IconFilterwechsel3, IconFilterwechsel4,
                IconLEDAnzeige1, IconLEDAnzeige2, IconLEDAnzeige3,
                IconMindestluefterstufe1, IconMindestluefterstufe2,
                IconZuluftEinstellung1, IconZuluftEinstellung2,
                IconFunktionBedienteil1, IconFunktionBedienteil2, IconFunktionBedienteil3, IconFunktionBedienteil4,
                IconFunktion2Bedienteil1, IconFunktion2Bedienteil2, IconFunktion2Bedienteil3, IconFunktion2Bedienteil4,
                IconFunktionenExternerKontakt1, IconFunktionenExternerKontakt2, IconFunktionenExternerKontakt3, IconFunktionenExternerKontakt4, IconFunktionenExternerKontakt5,
                IconStufenzuordnung1, IconStufenzuordnung2, IconStufenzuordnung3,
                IconFunktionSchlummerParty1, IconFunktionSchlummerParty2,
                IconKonfigurationLuefterstufen1, IconKonfigurationLuefterstufen2, IconKonfigurationLuefterstufen3, IconKonfigurationLuefterstufen4, IconKonfigurationLuefterstufen5,
                IconAufteilungsverhaeltnisService1, IconAufteilungsverhaeltnisService2, IconAufteilungsverhaeltnisService3, IconAufteilungsverhaeltnisService4, IconAufteilungsverhaeltnisService5,
                IconFilterwechselService1, IconFilterwechselService2, IconFilterwechselService3, IconFilterwechselService4,
                IconLEDAnzeigeService1, IconLEDAnzeigeService2, IconLEDAnzeigeService3,
                IconMindestluefterstufeService1, IconMindestluefterstufeService2,
                IconZuluftEinstellungService1, IconZuluftEinstellungService2,
                IconFunktionBedienteilService1, IconFunktionBedienteilService2, IconFunktionBedienteilService3, IconFunktionBedienteilService4,
                IconFunktion2Bedienteil1_Service, IconFunktion2Bedienteil2_Service, IconFunktion2Bedienteil3_Service, IconFunktion2Bedienteil4_Service,
                IconFunktionenExternerKontaktService1, IconFunktionenExternerKontaktService2, IconFunktionenExternerKontakt3_Service, IconFunktionenExternerKontaktService4, IconFunktionenExternerKontaktService5,
                IconFunktionSchlummerParty1_Service, IconFunktionSchlummerParty2_Service,
                IconStufenzuordnungService1, IconStufenzuordnungService2, IconStufenzuordnungService3,
                IconTechnischeParameter1, IconTechnischeParameter2, IconTechnischeParameter3, IconTechnischeParameter4, IconTechnischeParameter5
            };

            // Every info icon in both views gets the same hover handler. An icon left out of this
            // list shows no tooltip. An icon listed twice triggers InfoIcon_Hover twice on each
            // hover.
            foreach (Image symbol in infoSymbole)
            {
                // Only MouseEnter is subscribed, so nothing here clears the tooltip when the
                // pointer leaves an icon.
                symbol.MouseEnter += InfoIcon_Hover;
            }
        }
    }
}
